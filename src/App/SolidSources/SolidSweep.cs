/*
 * Defines a sweep-based solid source derived from CurveSolidBase, with accessor-style methods for
 * its curve and solid list. The getters return null and SetSolids discards its argument, so
 * neither field is ever read or assigned.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using W1eDZlCH7unjiAZVoXb;

namespace App.SolidSources
{
	internal class SolidSweep : CurveSolidBase
	{
		private readonly Curve curve;
		private List<Solid> solids;

		[System.Runtime.CompilerServices.SpecialName]
		public Curve Curve()
		{
			return null;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public List<Solid> Solids()
		{
			return null;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetSolids(List<Solid> value)
		{
		}
	}
}
