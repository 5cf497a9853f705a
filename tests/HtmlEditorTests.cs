/*
 * Exercises the HTML editor toolbar types against the collection and item base classes. Toolbars
 * docked on a page hold and find their items, and every item or collection change is reported to
 * an owner through IWebControlObject. Built-in buttons carry fixed text, tooltips, command names
 * and embedded icons, while a button's own image settings override that icon. Drop-down buttons
 * own, copy and round-trip the view state of their sub-items. Tests that check icon URLs first
 * dock the toolbar on a Page, and build the expected URL from that same page.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxHtmlEditor;
using Xunit;

namespace WebControls.Tests {
    public class HtmlEditorTests {
        /// <summary>
        /// Counts LayoutChanged calls so a test can check exactly how many changes a collection and
        /// its items reported to their owner.
        /// </summary>
        class Owner : IWebControlObject {
            public int LayoutChanges;
            public void LayoutChanged() { LayoutChanges++; }
        }

        /// <summary>
        /// Minimal drop-down button whose default items are two custom buttons, Arial then Courier,
        /// with command names arial and courier; the copy and view state tests rely on that order.
        /// </summary>
        class FontButton : HtmlEditorToolbarDropDownButtonBase {
            public FontButton() : base("Font", "font", "Font") { }
            protected override void GetDefaultItems(List<HtmlEditorToolbarItemBase> defaultItems) {
                defaultItems.Add(new CustomToolbarButton("Arial", "arial"));
                defaultItems.Add(new CustomToolbarButton("Courier", "courier"));
            }
        }

        /// <summary>
        /// Puts a bar dock on a new page and a new toolbar into that dock, and hands the page back
        /// so tests can compute expected web resource URLs from the same page.
        /// </summary>
        static HtmlEditorToolbar DockedToolbar(out Page page) {
            page = new Page();
            HtmlEditorBarDockControl barDock = new HtmlEditorBarDockControl();
            page.Controls.Add(barDock);
            HtmlEditorToolbar toolbar = new HtmlEditorToolbar();
            barDock.Toolbars.Add(toolbar);
            return toolbar;
        }

        [Fact]
        public void ToolbarHoldsItsItems() {
            Page page;
            HtmlEditorToolbar toolbar = DockedToolbar(out page);
            ToolbarCutButton cut = new ToolbarCutButton();
            // The text "Cut " differs from "Cut" only by its trailing space, so the FindByText
            // checks below expect the built-in cut button, not this custom one, to match "Cut".
            CustomToolbarButton custom = new CustomToolbarButton("Cut ", "x");
            toolbar.Items.Add(new ToolbarCopyButton());
            toolbar.Items.Add(cut);
            toolbar.Items.Add(custom);
            Assert.Same(toolbar, toolbar.Items.Owner);
            Assert.Same(toolbar, cut.Toolbar);
            Assert.IsType<HtmlEditorBarDockControl>(toolbar.BarDock);
            // Items keep insertion order: copy at 0, cut at 1, custom at 2.
            Assert.Same(cut, toolbar.Items[1]);
            Assert.Same(cut, toolbar.Items.FindByText("Cut"));
            // FindByText is expected to be case-sensitive, so the lower-case "cut" matches
            // nothing.
            Assert.Null(toolbar.Items.FindByText("cut"));
            // The cast reaches the base Add, which is expected to refuse a toolbar because it is
            // not a toolbar item.
            Assert.Throws<ArgumentException>(() => ((Collection)toolbar.Items).Add(new HtmlEditorToolbar()));
            // Hiding cut leaves copy and custom visible, so the visible count is 2 and visible
            // index 1 skips the hidden cut to land on custom.
            cut.Visible = false;
            Assert.Equal(2, toolbar.Items.GetVisibleItemCount());
            Assert.Same(custom, toolbar.Items.GetVisibleItem(1));
        }

        [Fact]
        public void EveryChangeTellsTheOwner() {
            Owner owner = new Owner();
            HtmlEditorToolbarItemCollection items = new HtmlEditorToolbarItemCollection(owner);
            CustomToolbarButton button = new CustomToolbarButton("A");
            // Adding an item is expected to notify the owner exactly once.
            items.Add(button);
            Assert.Equal(1, owner.LayoutChanges);
            // A ViewStyle change on an item already in the collection reaches the collection's
            // owner through the item.
            button.ViewStyle = ViewStyle.Image;
            Assert.Equal(2, owner.LayoutChanges);
            // Assigning from an empty collection clears the items and still reports exactly one
            // change; the source gets its own Owner so its notifications are not counted here.
            items.Assign(new HtmlEditorToolbarItemCollection(new Owner()));
            Assert.Equal(3, owner.LayoutChanges);
            Assert.Equal(0, items.Count);
        }

        /// <summary>
        /// Each row holds a button, then its expected Text, ToolTip, CommandName and icon resource
        /// name without the .png extension.
        /// </summary>
        public static IEnumerable<object[]> BuiltInButtons() {
            yield return new object[] { new ToolbarCopyButton(), "Copy", "Copy (Ctrl+C)", "copy", "heCopy" };
            yield return new object[] { new ToolbarCutButton(), "Cut", "Cut (Ctrl+X)", "cut", "heCut" };
            yield return new object[] { new ToolbarPasteButton(), "Paste", "Paste (Ctrl+V)", "paste", "hePaste" };
            yield return new object[] { new ToolbarPasteFromWordButton(), "Paste from Word", "Paste from Word", "pastefromworddialog", "hePasteFromWord" };
            yield return new object[] { new ToolbarPrintButton(), "Print", "Print (Ctrl+P)", "print", "hePrint" };
        }

        [Theory]
        [MemberData(nameof(BuiltInButtons))]
        public void BuiltInButtonsTakeTheirTextAndIcon(DefaultToolbarButton button, string text, string toolTip, string commandName, string imageName) {
            Page page;
            DockedToolbar(out page).Items.Add(button);
            Assert.Equal(text, button.Text);
            Assert.Equal(toolTip, button.ToolTip);
            Assert.Equal(commandName, button.CommandName);
            // The icon must exist as a manifest resource, named after the image plus .png, in the
            // assembly that holds HtmlEditorBarDockControl.
            Assert.NotNull(typeof(HtmlEditorBarDockControl).Assembly.GetManifestResourceStream(imageName + ".png"));
            // The expected URL comes from the same page and type, so a docked button's image URL
            // must be this web resource URL.
            string iconUrl = page.ClientScript.GetWebResourceUrl(typeof(HtmlEditorBarDockControl), imageName + ".png");
            Assert.Equal(iconUrl, button.GetImageProperties().Url);
        }

        [Fact]
        public void OwnImageSettingsWinOverTheIcon() {
            Page page;
            ToolbarPrintButton print = new ToolbarPrintButton();
            DockedToolbar(out page).Items.Add(print);
            // An alternate text set on the button's own Image is kept while the URL still comes
            // from the web resource.
            print.Image.AlternateText = "Print it";
            Assert.Equal("Print it", print.GetImageProperties().AlternateText);
            Assert.Contains("WebResource", print.GetImageProperties().Url);
            // An explicit Url replaces the web resource URL.
            print.Image.Url = "print.png";
            Assert.Equal("print.png", print.GetImageProperties().Url);
            // With ViewStyle Text no image is shown, so GetImageProperties is expected to return
            // null rather than empty properties.
            print.ViewStyle = ViewStyle.Text;
            Assert.Null(print.GetImageProperties());
            // A button never added to a toolbar still reports the Url set on its own Image.
            ToolbarCopyButton undocked = new ToolbarCopyButton();
            undocked.Image.Url = "copy.png";
            Assert.Equal("copy.png", undocked.GetImageProperties().Url);
        }

        [Fact]
        public void ViewStyleDecidesWhatShows() {
            ToolbarCopyButton copy = new ToolbarCopyButton();
            // Built-in buttons default to Image, custom buttons to Text.
            Assert.Equal(ViewStyle.Image, copy.ViewStyle);
            Assert.Equal(ViewStyle.Text, new CustomToolbarButton().ViewStyle);
            Assert.True(copy.IsImageVisible() && !copy.IsTextVisible());
            copy.ViewStyle = ViewStyle.Text;
            Assert.True(!copy.IsImageVisible() && copy.IsTextVisible());
            copy.ViewStyle = ViewStyle.ImageAndText;
            Assert.True(copy.IsImageVisible() && copy.IsTextVisible());
            // Checkability is off by default and is switched on only through SetIsCheckable.
            Assert.False(copy.IsCheckable());
            copy.SetIsCheckable(true);
            Assert.True(copy.IsCheckable());
        }

        [Fact]
        public void AssignCopiesViewStyleAndBaseProperties() {
            // The constructor arguments are text, command name and tooltip in that order, as the
            // asserts on the target show.
            CustomToolbarButton source = new CustomToolbarButton("Bold", "bold", "Bold text");
            source.ViewStyle = ViewStyle.ImageAndText;
            source.Visible = false;
            CustomToolbarButton target = new CustomToolbarButton();
            // Assign is expected to copy ViewStyle as well as Text, ToolTip, CommandName and
            // Visible.
            target.Assign(source);
            Assert.Equal(ViewStyle.ImageAndText, target.ViewStyle);
            Assert.Equal("Bold", target.Text);
            Assert.Equal("Bold text", target.ToolTip);
            Assert.Equal("bold", target.CommandName);
            Assert.False(target.Visible);
        }

        [Fact]
        public void DropDownButtonOwnsAndCopiesItsItems() {
            FontButton button = new FontButton();
            // The drop-down's Items collection reports the button itself as its owner.
            Assert.Same(button, button.Items.Owner);
            button.CreateDefaultItems();
            Assert.Equal(new[] { "Arial", "Courier" }, new[] { button.Items[0].Text, button.Items[1].Text });
            // A second CreateDefaultItems call appends rather than replaces, taking the count from
            // 2 to 4.
            button.CreateDefaultItems();
            Assert.Equal(4, button.Items.Count);
            FontButton copy = new FontButton();
            // Assign copies all four items; index 3, the second Courier, keeps its command name
            // but is a new object, not the source's item.
            copy.Assign(button);
            Assert.Equal(4, copy.Items.Count);
            Assert.Equal("courier", copy.Items[3].CommandName);
            Assert.NotSame(button.Items[3], copy.Items[3]);
        }

        [Fact]
        public void DropDownSubItemStateRoundTrips() {
            FontButton button = new FontButton();
            button.CreateDefaultItems();
            ((IStateManager)button).TrackViewState();
            // The text is changed after tracking starts, so only this item's change goes into the
            // saved state.
            button.Items[1].Text = "Courier New";
            object state = ((IStateManager)button).SaveViewState();
            // Sub-item states are restored by position, so the fresh button needs the same two
            // default items before loading.
            FontButton fresh = new FontButton();
            fresh.CreateDefaultItems();
            ((IStateManager)fresh).LoadViewState(state);
            Assert.Equal("Courier New", fresh.Items[1].Text);
            // Arial keeps its default text, showing that the saved state changed only the second
            // item.
            Assert.Equal("Arial", fresh.Items[0].Text);
        }
    }
}
