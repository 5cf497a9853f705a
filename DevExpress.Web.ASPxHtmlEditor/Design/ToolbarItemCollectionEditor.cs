namespace DevExpress.Web.ASPxHtmlEditor.Design {
	using System;
	using System.ComponentModel.Design;
	/// <summary>
	/// The designer's editor of a toolbar item collection.
	/// </summary>
	public class ToolbarItemCollectionEditor : CollectionEditor {
		public ToolbarItemCollectionEditor(Type type)
			: base(type) {
		}
	}
}
