/*
 * Declares helpers over Revit curves, geometry, connectors, outlines, solids and link objects.
 * Some are extension methods on object and some are plain static methods. As written, each one
 * returns null or zero, or returns without acting, so callers must expect empty results.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using WL7dhGCVnRTIfRLe5c9;
using YPu6RZCjAZQqlnH2MZI;

namespace App.RevitExtensions
{
	internal static class RevitExtensions2
	{
		/// <summary>
		/// Because this extends object, any value can call it, and neither flag is read.
		/// </summary>
		public static qeh201CeMk2FphauAjD GetRelatedPanel(this object source, bool firstFlag, bool secondFlag)
		{
			return null;
		}

		public static string GetLinkName(this Ilep4OCw9907tZ5fMom link)
		{
			return null;
		}

		public static Ilep4OCw9907tZ5fMom AsLinkObject(this object source)
		{
			return null;
		}

		/// <summary>
		/// The link and both values are accepted, but the target is left unchanged.
		/// </summary>
		public static void SetLinkParameter(this object target, Ilep4OCw9907tZ5fMom link, object firstValue, object secondValue)
		{
		}

		public static Curve AsCurve(this object source)
		{
			return null;
		}

		public static GeometryElement GetGeometry(this object element, ViewDetailLevel detailLevel)
		{
			return null;
		}

		/// <summary>
		/// Unlike the extension methods above, these helpers take the element as an ordinary
		/// argument.
		/// </summary>
		public static ConnectorManager GetConnectorManager(object element)
		{
			return null;
		}

		public static List<Connector> GetConnectors(object element)
		{
			return null;
		}

		/// <summary>
		/// Callers that sum or compare this result get zero for every input.
		/// </summary>
		public static double GetNumericValue(object source)
		{
			return 0;
		}

		public static List<Element> GetElements(object source)
		{
			return null;
		}

		public static double GetVolume(object element)
		{
			return 0;
		}

		public static Outline GetOutline(this object element)
		{
			return null;
		}

		public static Solid BooleanSolid(object first, object second)
		{
			return null;
		}

		public static List<XYZ> OffsetPoints(List<XYZ> points, double offset)
		{
			return null;
		}

		public static Solid ScaleSolid(object solid, double factor)
		{
			return null;
		}
	}
}
