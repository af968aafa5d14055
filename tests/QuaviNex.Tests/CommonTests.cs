/*
 * Tests for static helpers in QuaviNex.Common, Core and DataAlgorithm: pinyin initials, a
 * DataTable built from an enum, folder creation from a path, menu lookup and MD5/SHA-1 digests.
 * Each test is self-contained. Only the menu test builds objects of its own, a MenuStrip held in
 * memory.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using QuaviNex.Common;
using QuaviNex.Core;
using QuaviNex.DataAlgorithm;
using Xunit;

namespace QuaviNex.Tests
{
    public class CommonTests
    {
        /// <summary>
        /// Red has a Description and Blue has none, so one enum covers both sources of the row
        /// text. The values 1 and 5 are not row positions, so a row index cannot pass for the Value
        /// column.
        /// </summary>
        enum Colour { [Description("红色")] Red = 1, Blue = 5 }

        [Fact]
        public void PinyinInitialsKeepLettersAndDigitsAndDropWhatTheTableLacks()
        {
            // Chinese characters become the initial of their reading, and ASCII letters are kept
            // in upper case.
            Assert.Equal("ZGRMABC", cls_pinshou.HZToPYSimple("中国人民abc"));
            // 亍 lies past the table's last range, punctuation is dropped, a trailing digit stays.
            Assert.Equal("Z1", cls_pinshou.HZToPYSimple("中亍, 1"));
            // HZToCode works on a single character and gives its initial, or an empty string for a
            // character that is not Chinese.
            Assert.Equal("Z", cls_pinshou.HZToCode("中"));
            Assert.Equal("", cls_pinshou.HZToCode("a"));
        }

        [Fact]
        public void EnumTableTakesTheDescriptionOrElseTheName()
        {
            var table = EnumTextByDescription.GetDataTableFromEnumValue(typeof(Colour));
            // One row per enum member, in declaration order, with String and Value columns.
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("红色", table.Rows[0]["String"]);
            Assert.Equal(1, table.Rows[0]["Value"]);
            Assert.Equal("Blue", table.Rows[1]["String"]);
            Assert.Equal(5, table.Rows[1]["Value"]);
        }

        [Fact]
        public void CreatedirMakesTheFoldersBelowTheFirstSegment()
        {
            string top = "dirs" + Guid.NewGuid().ToString("N");
            // Backslashes split the path. The last segment is taken as a file name, so only the
            // folders top, a and b are made.
            DirectoryManager.Createdir(top + "\\a\\b\\file.txt");
            Assert.True(Directory.Exists(top + "/a/b"));
            // The backslashed text is not used whole as one folder name.
            Assert.False(Directory.Exists(top + "\\a"));
        }

        [Fact]
        public void ItemObjectShowsItsKey()
        {
            Assert.Equal("key", new ItemObject("key", 3, "tag").ToString());
        }

        [Fact]
        public void MenuStripUtilsFindsTopItemsAndDropDowns()
        {
            var menu = new MenuStrip();
            var file = new ToolStripMenuItem("文件");
            file.DropDownItems.Add("打开");
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add(file);
            menu.Items.Add(new ToolStripMenuItem("帮助"));
            // The separator at index 0 does not stop the search, and a text with no matching item
            // gives null.
            Assert.Same(file, MenuStripUtils.FindMenuItemByText(menu, "文件"));
            Assert.Null(MenuStripUtils.FindMenuItemByText(menu, "编辑"));
            Assert.True(MenuStripUtils.IsSubMenuOwner(file));
            // Index 2 is the Help item, which has no drop-down items, so it owns no submenu.
            Assert.False(MenuStripUtils.IsSubMenuOwner(menu.Items[2]));
        }

        [Fact]
        public void DigestsMatchTheKnownValues()
        {
            // These are the standard digests of "abc" in upper-case hex. The 16-character MD5 is
            // characters 8 to 23 of the 32-character one.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", MessageDigestAlgorithm5.GetMd5_32("abc"));
            Assert.Equal("3CD24FB0D6963F7D", MessageDigestAlgorithm5.GetMd5_16("abc"));
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", SecureHashAlgorithm.Sha1Sign("abc"));
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", SecureHashAlgorithm.Sha1Signature("abc"));
        }
    }
}
