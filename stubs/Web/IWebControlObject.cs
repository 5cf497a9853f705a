// Stand-in for the shared web controls library's owner interface: what an item or a collection
// tells its owner when its layout has to be redone.
namespace DevExpress.Web.ASPxClasses.Internal {
	public interface IWebControlObject {
		void LayoutChanged();
	}
}
