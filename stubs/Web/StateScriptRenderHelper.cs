// Plain stand-in for the shared web controls library's state script render helper: a type only,
// since nothing here renders client script.
namespace DevExpress.Web.ASPxClasses.Internal {
	public class StateScriptRenderHelper {
	}
}
