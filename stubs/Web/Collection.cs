// Stand-in for the shared web controls library's item collection: items of the known type, each
// change reported through OnChanged, and the items' view state saved and loaded by position.
namespace DevExpress.Web.ASPxClasses {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Web.UI;
	using DevExpress.Web.ASPxClasses.Internal;
	public class Collection : IEnumerable, IStateManager {
		readonly List<CollectionItem> items = new List<CollectionItem>();
		readonly IWebControlObject owner;
		bool isTrackingViewState;
		public Collection() {
		}
		public Collection(IWebControlObject owner) {
			this.owner = owner;
		}
		public IWebControlObject Owner { get { return owner; } }
		public int Count { get { return items.Count; } }
		public CollectionItem this[int index] { get { return GetItem(index); } }
		/// <summary>
		/// Throws ArgumentException for an item that is not of the known type.
		/// </summary>
		public void Add(CollectionItem item) {
			if(!GetKnownType().IsInstanceOfType(item))
				throw new ArgumentException("The item is not a " + GetKnownType().Name + ".", "item");
			item.Collection = this;
			items.Add(item);
			if(isTrackingViewState)
				((IStateManager)item).TrackViewState();
			OnChanged();
		}
		/// <summary>
		/// Replaces the items with copies of the source's items, made with each item type's
		/// parameterless constructor.
		/// </summary>
		public void Assign(Collection source) {
			foreach(CollectionItem item in items)
				item.Collection = null;
			items.Clear();
			OnChanged();
			foreach(CollectionItem item in source) {
				CollectionItem copy = (CollectionItem)Activator.CreateInstance(item.GetType(), true);
				copy.Assign(item);
				Add(copy);
			}
		}
		public CollectionItem GetVisibleItem(int index) {
			return items.FindAll(item => item.Visible)[index];
		}
		public int GetVisibleItemCount() {
			return items.FindAll(item => item.Visible).Count;
		}
		public IEnumerator GetEnumerator() {
			return items.GetEnumerator();
		}
		protected CollectionItem GetItem(int index) {
			return items[index];
		}
		protected virtual Type GetKnownType() {
			return typeof(CollectionItem);
		}
		protected virtual void OnChanged() {
		}
		bool IStateManager.IsTrackingViewState { get { return isTrackingViewState; } }
		void IStateManager.TrackViewState() {
			isTrackingViewState = true;
			foreach(IStateManager item in items)
				item.TrackViewState();
		}
		/// <summary>
		/// One state per item, by position; null when no item changed.
		/// </summary>
		object IStateManager.SaveViewState() {
			object[] states = new object[items.Count];
			bool changed = false;
			for(int i = 0; i < items.Count; i++) {
				states[i] = ((IStateManager)items[i]).SaveViewState();
				changed |= states[i] != null;
			}
			return changed ? states : null;
		}
		void IStateManager.LoadViewState(object state) {
			object[] states = state as object[];
			if(states == null)
				return;
			for(int i = 0; i < states.Length && i < items.Count; i++)
				((IStateManager)items[i]).LoadViewState(states[i]);
		}
	}
}
