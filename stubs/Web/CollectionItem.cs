// Stand-in for the shared web controls library's collection item: properties kept in view state,
// layout changes passed up to the owner of the item's collection, and the item's view state saved
// and loaded together with that of its state managed objects.
namespace DevExpress.Web.ASPxClasses {
	using System.ComponentModel;
	using System.Web.UI;
	using DevExpress.Web.ASPxClasses.Internal;
	public abstract class CollectionItem : IStateManager, IWebControlObject {
		readonly StateBag viewState = new StateBag();
		protected CollectionItem() {
		}
		/// <summary>
		/// The collection the item was added to, or null.
		/// </summary>
		[Browsable(false)]
		public Collection Collection { get; internal set; }
		[DefaultValue(true)]
		public virtual bool Visible {
			get { object value = ViewState["Visible"]; return value == null || (bool)value; }
			set {
				ViewState["Visible"] = value;
				LayoutChanged();
			}
		}
		protected StateBag ViewState { get { return viewState; } }
		protected object GetEnumProperty(string key, object defaultValue) {
			return ViewState[key] ?? defaultValue;
		}
		/// <summary>
		/// The value is stored even when it is the default, so that a reset made while view state is
		/// tracked is saved too.
		/// </summary>
		protected void SetEnumProperty(string key, object defaultValue, object value) {
			ViewState[key] = value;
		}
		public void LayoutChanged() {
			if(Collection != null && Collection.Owner != null)
				Collection.Owner.LayoutChanged();
		}
		public virtual void Assign(CollectionItem source) {
			Visible = source.Visible;
		}
		protected virtual IStateManager[] GetStateManagedObjects() {
			return new IStateManager[0];
		}
		bool IStateManager.IsTrackingViewState { get { return ((IStateManager)viewState).IsTrackingViewState; } }
		void IStateManager.TrackViewState() {
			((IStateManager)viewState).TrackViewState();
			foreach(IStateManager obj in GetStateManagedObjects())
				obj.TrackViewState();
		}
		/// <summary>
		/// The item's own state first, then one state per state managed object; null when none changed.
		/// </summary>
		object IStateManager.SaveViewState() {
			IStateManager[] objects = GetStateManagedObjects();
			object[] states = new object[objects.Length + 1];
			states[0] = ((IStateManager)viewState).SaveViewState();
			bool changed = states[0] != null;
			for(int i = 0; i < objects.Length; i++) {
				states[i + 1] = objects[i].SaveViewState();
				changed |= states[i + 1] != null;
			}
			return changed ? states : null;
		}
		void IStateManager.LoadViewState(object state) {
			object[] states = state as object[];
			if(states == null)
				return;
			((IStateManager)viewState).LoadViewState(states[0]);
			IStateManager[] objects = GetStateManagedObjects();
			for(int i = 0; i < objects.Length && i + 1 < states.Length; i++)
				objects[i].LoadViewState(states[i + 1]);
		}
	}
}
