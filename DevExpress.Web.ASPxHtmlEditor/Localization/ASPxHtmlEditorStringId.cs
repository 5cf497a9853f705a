namespace DevExpress.Web.ASPxHtmlEditor.Localization {
	/// <summary>
	/// The localized strings of the built-in toolbar buttons.
	/// </summary>
	public enum ASPxHtmlEditorStringId {
		CommandCopy,
		CommandCut,
		CommandPaste,
		CommandPasteRtf,
		CommandPrint
	}
}
