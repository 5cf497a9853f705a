/*
 * Base for built-in buttons that own a nested list of toolbar items, such as a dropdown. The Items
 * collection is created on first use with this button as its owner. Assign copies it, and
 * CreateDefaultItems fills it from the list a subclass builds in GetDefaultItems. It is also added
 * to the view-state objects, so its contents are tracked with the button's state.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using System.Web.UI;
	using System.ComponentModel;
	using System.Collections.Generic;
	using DevExpress.Web.ASPxClasses;
	using DevExpress.Web.ASPxClasses.Internal;
	using DevExpress.Utils;
	public abstract class HtmlEditorToolbarDropDownButtonBase : DefaultToolbarButton {
		HtmlEditorToolbarItemCollection items;
		public HtmlEditorToolbarDropDownButtonBase(string text, string name, string toolTip)
			: base(text, name, toolTip) { }
		[
		Description("Gets the collection of items displayed within the editor's dropdown list."),
		MergableProperty(false), AutoFormatDisable,
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty), Themeable(false) ]
		public HtmlEditorToolbarItemCollection Items {
			get {
				// Because the collection is created on first read, Items never returns null and
				// exists before Assign or view state touch it.
				if(items == null)
					items = new HtmlEditorToolbarItemCollection(this);
				return items;
			}
		}
		public override void Assign(CollectionItem source) {
			HtmlEditorToolbarDropDownButtonBase button = source as HtmlEditorToolbarDropDownButtonBase;
			// Copies the source's items before base.Assign runs; a source of another type leaves
			// Items as it was.
			if(button != null) Items.Assign(button.Items);
			base.Assign(source);
		}
		protected internal override void CreateDefaultItems() {
			List<HtmlEditorToolbarItemBase> defaultItems = new List<HtmlEditorToolbarItemBase>();
			GetDefaultItems(defaultItems);
			// Adds items in the order GetDefaultItems listed them, after any items already
			// present.
			foreach(HtmlEditorToolbarItemBase item in defaultItems)
				Items.Add(item);
		}
		protected virtual void GetDefaultItems(List<HtmlEditorToolbarItemBase> defaultItems) { }
		protected override IStateManager[] GetStateManagedObjects() {
			IStateManager[] baseObjects = base.GetStateManagedObjects();
			IStateManager[] thisObjects = new IStateManager[] { Items };
			return ViewStateUtils.GetMergedStateManagedObjects(baseObjects, thisObjects);
		}
	}
}
