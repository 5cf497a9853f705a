namespace DevExpress.Web.ASPxHtmlEditor {
	/// <summary>
	/// How a toolbar button is shown: its image, its text, or both.
	/// </summary>
	public enum ViewStyle {
		Image,
		Text,
		ImageAndText
	}
}
