// Stand-in for the shared web controls library's view state helpers.
namespace DevExpress.Web.ASPxClasses.Internal {
	using System.Web.UI;
	public static class ViewStateUtils {
		/// <summary>
		/// The objects of the first array, then those of the second.
		/// </summary>
		public static IStateManager[] GetMergedStateManagedObjects(IStateManager[] objects1, IStateManager[] objects2) {
			IStateManager[] result = new IStateManager[objects1.Length + objects2.Length];
			objects1.CopyTo(result, 0);
			objects2.CopyTo(result, objects1.Length);
			return result;
		}
	}
}
