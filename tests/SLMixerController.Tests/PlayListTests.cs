/*
 * Round-trips a play list through PlayList.lst beside the program's assembly. One dialog adds a
 * row and saves, then a second, new dialog loads and shows it.
 */
using System.IO;
using XPTable.Models;
using Xunit;

namespace SLMixerController.Tests
{
    public class PlayListTests
    {
        [Fact]
        public void SavedPlayListIsLoadedBack()
        {
            // On a first run there is no list file yet.
            File.Delete(Path.Combine(Path.GetDirectoryName(typeof(DlgPlayListSettings).Assembly.Location), "PlayList.lst"));
            using (DlgPlayListSettings dlg = new DlgPlayListSettings())
            {
                TableModel rows = TestHelpers.Field<TableModel>(dlg, "RowModel");
                Row row = new Row();
                // The cells are number, name, start time and end time, in the column order the
                // load is checked against.
                row.Cells.Add(new Cell("1"));
                row.Cells.Add(new Cell("早新闻"));
                row.Cells.Add(new Cell("06:00:00"));
                row.Cells.Add(new Cell("06:30:00"));
                rows.Rows.Add(row);
                Assert.True(dlg.PlayListSave());
            }
            // The first dialog is disposed before this one is made, so the row can only come back
            // through the file.
            using (DlgPlayListSettings dlg = new DlgPlayListSettings())
            {
                Assert.True(dlg.PlayListLoad());
                TableModel rows = TestHelpers.Field<TableModel>(dlg, "RowModel");
                Assert.Equal("早新闻", rows.Rows[0].Cells[1].Text);
                Assert.Equal("06:00:00", rows.Rows[0].Cells[2].Text);
                Assert.Equal("06:30:00", rows.Rows[0].Cells[3].Text);
            }
        }
    }
}
