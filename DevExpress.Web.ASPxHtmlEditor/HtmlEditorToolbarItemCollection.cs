/*
 * Typed collection of editor toolbar items whose members narrow the base collection's results to
 * HtmlEditorToolbarItemBase. Add accepts only that type, and GetKnownType reports it to the base.
 * The indexer and GetVisibleItem cast with as, so an item of another type comes back as null.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using System;
	using System.ComponentModel;
	using DevExpress.Web.ASPxHtmlEditor.Internal;
	using DevExpress.Web.ASPxClasses.Internal;
	public class HtmlEditorToolbarItemCollection : ToolbarItemCollectionBase {
		public HtmlEditorToolbarItemCollection()
			: base() {
		}
		public HtmlEditorToolbarItemCollection(IWebControlObject owner)
			: base(owner) {
		}
		public void Add(HtmlEditorToolbarItemBase item) {
			base.Add(item);
		}
		[Description("Provides indexed access to individual items within the HtmlEditorToolbarItemCollection.")]
		public new HtmlEditorToolbarItemBase this[int index] {
			get { return GetItem(index) as HtmlEditorToolbarItemBase; }
		}
		public HtmlEditorToolbarItemBase FindByText(string text) {
			// A hard cast, unlike the indexer: a match of another type throws
			// InvalidCastException, and no match returns null.
			return (HtmlEditorToolbarItemBase)FindByTextInternal(text);
		}
		public new HtmlEditorToolbarItemBase GetVisibleItem(int index) {
			return base.GetVisibleItem(index) as HtmlEditorToolbarItemBase;
		}
		public new int GetVisibleItemCount() {
			return base.GetVisibleItemCount();
		}
		protected override Type GetKnownType() {
			return typeof(HtmlEditorToolbarItemBase);
		}
	}
}
