/*
 * Maps each built-in toolbar button id to a fixed English caption; no resource or culture is
 * consulted.
 */
namespace DevExpress.Web.ASPxHtmlEditor.Localization {
	using System;
	/// <summary>
	/// Gives the captions of the built-in toolbar buttons.
	/// </summary>
	public static class ASPxHtmlEditorLocalizer {
		public static string GetString(ASPxHtmlEditorStringId id) {
			switch(id) {
				case ASPxHtmlEditorStringId.CommandCopy: return "Copy";
				case ASPxHtmlEditorStringId.CommandCut: return "Cut";
				case ASPxHtmlEditorStringId.CommandPaste: return "Paste";
				case ASPxHtmlEditorStringId.CommandPasteRtf: return "Paste from Word";
				case ASPxHtmlEditorStringId.CommandPrint: return "Print";
			}
			// Reached for any value outside the five named ids, such as (ASPxHtmlEditorStringId)5.
			throw new ArgumentOutOfRangeException("id");
		}
	}
}
