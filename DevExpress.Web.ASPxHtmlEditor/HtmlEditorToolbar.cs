namespace DevExpress.Web.ASPxHtmlEditor {
	using System.Web.UI;
	using DevExpress.Web.ASPxClasses;
	/// <summary>
	/// A toolbar: its items, and the bar dock whose Toolbars hold it.
	/// </summary>
	public class HtmlEditorToolbar : CollectionItem {
		HtmlEditorToolbarItemCollection items;
		public HtmlEditorToolbarItemCollection Items {
			get {
				if(items == null)
					items = new HtmlEditorToolbarItemCollection(this);
				return items;
			}
		}
		/// <summary>
		/// The control that owns the collection this toolbar is in, or null.
		/// </summary>
		public Control BarDock {
			get { return Collection != null ? Collection.Owner as Control : null; }
		}
	}
}
