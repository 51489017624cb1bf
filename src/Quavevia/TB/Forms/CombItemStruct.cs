/*
 * Holds the name and tooltip text for one selectable item.
 */
namespace Quavevia.TB.Forms;

public class CombItemStruct
{
    public string Name { get; set; }

    public string ToolTip { get; set; }
}
