/*
 * Checks the DX controls on plain hosting forms. The grid viewer shows captions and reports the
 * focused row. The number and date edits accept, round, reject or restore input on validation. The
 * title form commits through its button and closes only after confirming. Each test disposes its
 * form when it ends.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Xunit;

namespace Wellario.EMS.Tests.DX
{
    [Collection("WinForms")]
    public class DXControlsTests
    {
        /// <summary>
        /// The form is shown and messages are pumped, so the controls have handles before any
        /// assert. The caller disposes the form.
        /// </summary>
        private static Form Show(params Control[] controls)
        {
            Form form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void DgvViewerShowsTheTableWithItsCaptionsAndReportsTheFocusedRow()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Code").Caption = "编码";
            table.Columns.Add("Name").Caption = "名称";
            table.Rows.Add("C1", "first");
            table.Rows.Add("C2", "second");
            DXDgvViewer viewer = new DXDgvViewer { Dock = DockStyle.Fill, KeyColumnName = "Code" };
            int changes = 0;
            viewer.OnSelectedKeyValueChanged += delegate { changes++; };
            using (Show(viewer))
            {
                viewer.DataSource = table;
                // View4BandedGrid.GridControl is a plain DataGridView here, and its headers come
                // from the column captions.
                DataGridView grid = viewer.View4BandedGrid.GridControl;
                Assert.Equal(new[] { "编码", "名称" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(2, viewer.View4BandedGrid.RowCount);

                // The counter is reset after the data is bound, so any event raised during binding
                // is not counted.
                changes = 0;
                viewer.View4BandedGrid.FocusedRowHandle = 1;
                Assert.Equal(1, changes);
                // KeyColumnName is Code, so focusing row 1 yields C2.
                Assert.Equal("C2", viewer.SelectedKeyValue);
                Assert.Equal("second", viewer.GetSelectedRowCellValue<string>("Name"));
                // A column that does not exist gives null rather than an exception.
                Assert.Null(viewer.GetSelectedRowCellValue<string>("NoSuchColumn"));
            }
        }

        [Fact]
        public void NumberEditsRoundAndFallBackOnWrongInput()
        {
            DXTextEdit4Figure figure = new DXTextEdit4Figure { Precision = 2, MiniValue = 1m };
            DXTextEdit4Int integer = new DXTextEdit4Int { MaxValue = 100 };
            using (Form form = Show(figure, integer))
            {
                figure.Text = "12.345";
                integer.Text = "42";
                form.ValidateChildren();
                // With Precision 2, 12.345 becomes 12.35. The midpoint rounds up here, not to the
                // even digit.
                Assert.Equal(12.35m, figure.Value);
                Assert.Equal(42, integer.Value);

                figure.Text = "abc";
                integer.Text = "-5";
                form.ValidateChildren();
                // When the figure edit gets text it cannot parse, its Value falls back to
                // MiniValue 1 while the text stays "abc".
                Assert.Equal(1m, figure.Value);
                Assert.Equal("abc", figure.Text);
                // The integer edit rejects -5 and restores both its last value and its text.
                Assert.Equal(42, integer.Value);
                Assert.Equal("42", integer.Text);

                integer.Text = "101";
                form.ValidateChildren();
                // 101 is above MaxValue 100, so it is rejected like -5.
                Assert.Equal("42", integer.Text);
            }
        }

        [Fact]
        public void DateEditRewritesAValidDateAndRestoresTheLastOneOtherwise()
        {
            DXTextEdit4Date date = new DXTextEdit4Date();
            using (Form form = Show(date))
            {
                // The short date format follows the current culture, so the input parses on any
                // machine. The edit then rewrites it as yyyy-MM-dd.
                date.Text = new DateTime(2024, 3, 5).ToString("d");
                form.ValidateChildren();
                Assert.Equal(new DateTime(2024, 3, 5), date.Value);
                Assert.Equal("2024-03-05", date.Text);

                date.Text = "no date";
                form.ValidateChildren();
                // Text that is not a date brings back the last valid text.
                Assert.Equal("2024-03-05", date.Text);
            }
        }

        /// <summary>
        /// Implements the two interface hooks explicitly. The test can then count commits and
        /// decide the answer to a close request.
        /// </summary>
        private class TitleForm : DXFrmTitle, IDXFrmTitle
        {
            public int Commits;
            public bool AllowClose;

            void IDXFrmTitle.OnCommit() { Commits++; }

            bool IDXFrmTitle.OnConfirmClose() { return AllowClose; }
        }

        [Fact]
        public void TitleFormCommitsThroughItsButtonAndClosesOnlyWhenConfirmed()
        {
            TitleForm form = new TitleForm();
            form.Show();
            form.Controls.OfType<DXButton>().Single(b => b.Text == "提交").PerformClick();
            Assert.Equal(1, form.Commits);

            form.Close();
            // OnConfirmClose returned false, so the close was cancelled and the form still exists.
            Assert.False(form.IsDisposed);

            form.AllowClose = true;
            form.Close();
            // Once the close is confirmed, the shown form closes and is disposed.
            Assert.True(form.IsDisposed);
        }
    }
}
