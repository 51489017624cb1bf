/*
 * Pairs a Revit element with a warning type in a read-only holder whose two values are fixed by
 * the constructor.
 */
using Autodesk.Revit.DB;

namespace Quavevia.TB {
	/// <summary>
	/// Класс элемента с ошибкой
	/// </summary>
	public partial class ElementWarning {
		private readonly Element element;
		private readonly WarningType warningType;

		/// <summary>
		/// Neither argument is checked, so a null passed here comes back unchanged from Element or
		/// Type.
		/// </summary>
		public ElementWarning(Element el, WarningType type) {
			element = el;
			warningType = type;
		}

		#region Public Properties

		public Element Element {
			get {
				return element;
			}
		}

		public WarningType Type {
			get {
				return warningType;
			}
		}

		#endregion
	}
}
