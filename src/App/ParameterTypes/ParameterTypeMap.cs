/*
 * Holds eight static ParameterType values: five come from named enum members and three are
 * integers cast to the enum.
 */
using Autodesk.Revit.DB;

namespace App.ParameterTypes
{
	internal class ParameterTypeMap
	{
		public static ParameterType FirstParameterType = ParameterType.Text;
		public static ParameterType SecondParameterType = ParameterType.Area;
		public static ParameterType ThirdParameterType = ParameterType.YesNo;
		public static ParameterType FourthParameterType = ParameterType.Length;
		/// <summary>
		/// Casting an integer gives whatever ParameterType has that underlying value, without
		/// naming a constant. These fields are not readonly, so any code can reassign them at
		/// runtime.
		/// </summary>
		public static ParameterType FifthParameterType = (ParameterType) 20;
		public static ParameterType SixthParameterType = ParameterType.Integer;
		public static ParameterType SeventhParameterType = (ParameterType) 172;
		public static ParameterType EighthParameterType = (ParameterType) 19;
	}
}
