/*
 * Caches eight Revit parameter spec identifiers in static fields, set once by the static
 * constructor before first access. Callers can pick a parameter data type, such as text, area,
 * length, yes/no, integer, currency or image, without naming SpecTypeId themselves.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace ParameterSpecs
{
  internal class ParameterSpecTypes
  {
    public static object TextSpec;

    public static object AreaSpec;

    public static object LengthSpec;

    public static object YesNoSpec;

    public static object MultilineTextSpec;

    public static object IntegerSpec;

    public static object CurrencySpec;

    public static object ImageSpec;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ParameterSpecTypes()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static ParameterSpecTypes()
    {
      // The fields are typed object, so a caller needs a cast back to ForgeTypeId before passing
      // one to the Revit API.
      TextSpec = SpecTypeId.String.Text;
      AreaSpec = SpecTypeId.Area;
      LengthSpec = SpecTypeId.Length;
      YesNoSpec = SpecTypeId.Boolean.YesNo;
      MultilineTextSpec = SpecTypeId.String.MultilineText;
      IntegerSpec = SpecTypeId.Int.Integer;
      CurrencySpec = SpecTypeId.Currency;
      ImageSpec = SpecTypeId.Reference.Image;
    }
  }
}
