/*
 * Keeps Revit ForgeTypeId spec identifiers for common parameter data types in one static catalog.
 * The values are boxed as object, so callers must cast them back to ForgeTypeId before passing
 * them to Revit API calls.
 */
using Autodesk.Revit.DB;
using Unlimited.Applications;

namespace ParameterSpecsCatalog
{
    internal class ParameterSpecs
    {
        // 文本类型
        public static object TextSpec = SpecTypeId.String.Text;
        // 区域
        public static object AreaSpec = SpecTypeId.Area;
        // 长度
        public static object LengthSpec = SpecTypeId.Length;
        // 是/否类型
        public static object YesNoSpec = SpecTypeId.Boolean.YesNo;
        // 多行文本
        public static object MultilineTextSpec = SpecTypeId.String.MultilineText;
        // 整数类型
        public static object IntegerSpec = SpecTypeId.Int.Integer;
        // 货币类型
        public static object CurrencySpec = SpecTypeId.Currency;
        // 图像
        public static object ImageSpec = SpecTypeId.Reference.Image;

        public ParameterSpecs()
        {
        }
    }
}
