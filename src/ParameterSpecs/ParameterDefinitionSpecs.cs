/*
 * Holds Revit spec type identifiers for text, area, length, yes/no, multiline text, integer,
 * currency and image parameter definitions as shared static fields.
 */
using Autodesk.Revit.DB;

namespace ParameterSpecs;

internal class ParameterDefinitionSpecs
{
	/// <summary>
	/// Each field is typed object, so callers must cast back to ForgeTypeId before using it.
	/// </summary>
	public static object TextSpec = SpecTypeId.String.Text;

	public static object AreaSpec = SpecTypeId.Area;

	public static object LengthSpec = SpecTypeId.Length;

	public static object YesNoSpec = SpecTypeId.Boolean.YesNo;

	public static object MultilineTextSpec = SpecTypeId.String.MultilineText;

	public static object IntegerSpec = SpecTypeId.Int.Integer;

	public static object CurrencySpec = SpecTypeId.Currency;

	public static object ImageSpec = SpecTypeId.Reference.Image;
}
