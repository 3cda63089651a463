/*
 * Tests for the five filter sheets: customers, tax types, report categories, payments and
 * certificates. Each test opens a Screen, drives it through search buttons, grid keys, toolbar
 * tools or the transaction, and then checks the grids, bound views and text boxes. Grid and Values
 * read the DataGridView inside an EpiUltraGrid and the column values of its bound rows. PickNext
 * must be set up before the click that opens a modal search dialog; the function it returns is
 * read only after that click. Every test disposes its Screen through using.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class FilterTests
    {
        static DataGridView Grid(Screen screen, string name)
        {
            // Casts the EpiUltraGrid's first child control, so the cast fails if that child is not
            // a DataGridView.
            return (DataGridView)screen.Find<EpiUltraGrid>(name).Controls[0];
        }

        static string[] Values(DataGridView grid, string column)
        {
            // Each DataBoundItem is cast to DataRowView, so the grid must be bound to a DataView.
            // Convert.ToString turns a HeadNum of 12 into "12" and DBNull into "", so the expected
            // values are written as strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column])).ToArray();
        }

        /// <summary>Answers the next search dialog: notes what it offers, then picks rows.</summary>
        static Func<string[]> PickNext(string column, params string[] values)
        {
            // Stays null until a dialog actually opens, so a click that opens no dialog makes the
            // comparison with the expected list fail.
            string[] offered = null;
            // The results grid is read before Pick chooses, so the whole offered list is captured,
            // not just the picked rows. Single throws if the dialog has no grdResults or more than
            // one.
            Screen.OnDialog(d => { offered = Values((DataGridView)d.Controls.Find("grdResults", true).Single(), column); Screen.Pick(column, values)(d); });
            return () => offered;
        }

        /// <summary>
        /// Each row names the sheet, button, grid, text box and key column, then the comma-joined
        /// keys the dialog must offer and the keys to pick. For example, Payments offers 1,2,5,12,
        /// and picking 2,12 must leave exactly those two rows.
        /// </summary>
        [Theory]
        [InlineData("Customers", "btnCustomerList", "grdCustomer", "txtCustomer", "CustID", "ANDINA,CUSCOTEX,INCAMET,PACIFICO,SELVA", "ANDINA,PACIFICO")]
        [InlineData("TaxType", "btnTaxTypeList", "grdTaxTypeList", "txtTaxType", "TaxCode", "DET,IGV,PERC,PERC05,RET", "PERC,PERC05")]
        [InlineData("ReportCategory", "btnReportCategoryList", "grdReportCategory", "txtReportCategory", "RptCatCode", "DET,IGV,PERC,RET", "PERC")]
        [InlineData("Payments", "btnPaymentNumList", "grdPaymentNumList", "txtPaymentNum", "HeadNum", "1,2,5,12", "2,12")]
        [InlineData("Certificate", "btnCertNumList", "grdCertificate", "txtCertificate", "LegalNumber", "P001-00000101,P001-00000102,P001-00000103,P001-00000104,P001-00000105", "P001-00000102,P001-00000105")]
        public void FilterButtonOffersTheMatchesAndPickedRowsFillTheSheet(string sheet, string button, string grid, string text, string column, string offered, string picked)
        {
            using (var screen = new Screen())
            {
                screen.Sheet(sheet);
                // Registered before PerformClick, because the modal dialog opens and is answered
                // inside the click.
                Func<string[]> shown = PickNext(column, picked.Split(','));
                screen.Find<EpiButton>(button).PerformClick();
                // Lets queued messages run so the grid shows the picked rows before they are read.
                Application.DoEvents();

                Assert.Equal(offered.Split(','), shown());
                Assert.Equal(picked.Split(','), Values(Grid(screen, grid), column));
                // A partial pick reads "Some Selected"; an empty list reads "All Selected" (see
                // ClearGivesNewParametersAndEmptyLists).
                Assert.Equal("Some Selected", screen.Find<EpiTextBox>(text).Text);
            }
        }

        [Fact]
        public void ChangingTheKeyCellLooksUpTheRowAndAnUnknownKeyIsRefused()
        {
            using (var screen = new Screen())
            {
                screen.Sheet("Customers");
                PickNext("CustID", "INCAMET", "ANDINA");
                screen.Find<EpiButton>("btnCustomerList").PerformClick();
                DataGridView grid = Grid(screen, "grdCustomer");

                // Makes row 0's key cell current and types the key as a user would. BeginEdit
                // returns false for a read-only cell, so the assertion also proves the key is
                // editable. The DoEvents calls let the grid handle the focus change and the
                // commit.
                Action<string> type = key =>
                {
                    grid.CurrentCell = grid.Rows[0].Cells["CustID"];
                    Application.DoEvents();
                    Assert.True(grid.BeginEdit(true));
                    grid.EditingControl.Text = key;
                    grid.EndEdit();
                    Application.DoEvents();
                };
                // After this edit the other row is still INCAMET, so row 0 held ANDINA.
                type("PACIFICO");
                DataRowView row = screen.View("customerList")[0];
                // The lookup replaces the whole row, Name and CustNum included, not just the typed
                // key.
                Assert.Equal(new object[] { "PACIFICO", "Pesquera del Pacifico S.A.A.", 3 }, new[] { row["CustID"], row["Name"], row["CustNum"] });

                // The refused key must end the edit, leave both grid rows and the looked-up Name
                // unchanged, and must not close the form.
                type("NOSUCH");
                Assert.False(grid.IsCurrentCellInEditMode);
                Assert.Equal(new[] { "PACIFICO", "INCAMET" }, Values(grid, "CustID"));
                Assert.Equal("Pesquera del Pacifico S.A.A.", screen.View("customerList")[0]["Name"]);
                Assert.False(screen.Form.IsDisposed);
            }
        }

        [Fact]
        public void DeleteKeyDeleteToolAndCustomDeleteRemoveFilterRows()
        {
            using (var screen = new Screen())
            {
                screen.Sheet("Customers");
                PickNext("CustID", "ANDINA", "CUSCOTEX", "INCAMET", "PACIFICO", "SELVA");
                screen.Find<EpiButton>("btnCustomerList").PerformClick();
                DataGridView grid = Grid(screen, "grdCustomer");

                // as the user leaves it by clicking CUSCOTEX, then ctrl-clicking PACIFICO
                grid.CurrentCell = grid.Rows[1].Cells["CustID"];
                grid.CurrentCell = grid.Rows[3].Cells["CustID"];
                // Two rows are selected while the current cell sits on row 3, so Delete must
                // remove the selected rows, CUSCOTEX and PACIFICO, not only the current one.
                grid.ClearSelection();
                grid.Rows[1].Selected = grid.Rows[3].Selected = true;
                Screen.Key(grid, Keys.Delete);
                Assert.Equal(new[] { "ANDINA", "INCAMET", "SELVA" }, Values(grid, "CustID"));

                // after a click on SELVA's cell, a click on INCAMET's row selector makes INCAMET the row that the Delete tool removes
                Screen.Click(grid, grid.GetCellDisplayRectangle(grid.Columns["CustID"].Index, 2, false));
                // Column index -1 gives the row-header rectangle. After the first delete, row 1 is
                // INCAMET (rows are ANDINA, INCAMET, SELVA).
                Screen.Click(grid, grid.GetCellDisplayRectangle(-1, 1, false));
                screen.Tool("DeleteTool");
                Assert.Equal(new[] { "ANDINA", "SELVA" }, Values(grid, "CustID"));

                // Deleting by view name and key through the transaction must also update the bound
                // grid.
                screen.Trans.CustomDelete("customerList", new[] { "SELVA" });
                Assert.Equal(new[] { "ANDINA" }, Values(grid, "CustID"));
            }
        }

        [Fact]
        public void InsertOnEachFilterSheetOpensThatSheetsSearch()
        {
            using (var screen = new Screen())
            {
                // Each entry is "sheet:grid:table". The third part is the TableName the results
                // grid of that sheet's search must be bound to.
                foreach (var sheet in new[] { "Customers:grdCustomer:CustomerList", "TaxType:grdTaxTypeList:SalesTaxList", "ReportCategory:grdReportCategory:TaxRptCatList", "Payments:grdPaymentNumList:CashHeadList", "Certificate:grdCertificate:TaxTranList" }.Select(s => s.Split(':')))
                {
                    screen.Sheet(sheet[0]);
                    string offered = null;
                    // Registered again on every pass, because each Insert opens a new dialog.
                    Screen.OnDialog(d =>
                    {
                        var results = (DataGridView)d.Controls.Find("grdResults", true).Single();
                        // Appends " (empty)" when the search returns no rows, so an empty search
                        // also fails the equality.
                        offered = ((DataView)results.DataSource).Table.TableName + (results.Rows.Count > 0 ? "" : " (empty)");
                        // Cancelling must add nothing, which the zero row count below checks.
                        Screen.Press(d, "btnCancel");
                    });
                    Screen.Key(Grid(screen, sheet[1]), Keys.Insert);
                    Assert.Equal(sheet[2], offered);
                    Assert.Equal(0, screen.Find<EpiUltraGrid>(sheet[1]).Rows.Count);
                }
            }
        }

        [Fact]
        public void LoadingTildeListsBackLooksUpOnlyWhatEachFilterAllows()
        {
            using (var screen = new Screen())
            {
                DataRow p = screen.Params;
                // Customers are loaded by CustNum: 1 and 3 come back as ANDINA and PACIFICO.
                p["CustomerList"] = "1~3";
                p["TaxTypeList"] = "PERC~RET";
                p["ReportCategoryList"] = "IGV~DET";
                // Only 2 and 12 survive; 3 and 4 are dropped as payments the filter does not
                // allow.
                p["PaymentNumList"] = "2~3~4~12";
                p["CertNumberList"] = "P001-00000101~R001-00000021~F001-00004567";
                screen.Trans.loadParams();

                // Sorts the values as strings, so "12" comes before "2" in the payment list.
                Func<string, string, string> list = (view, column) => string.Join(",", screen.View(view).Cast<DataRowView>().Select(r => Convert.ToString(r[column])).OrderBy(v => v));
                Assert.Equal("ANDINA,PACIFICO", list("customerList", "CustID"));
                Assert.Equal("PERC,RET", list("taxTypeList", "TaxCode"));
                Assert.Equal("DET,IGV", list("reportCategoryList", "RptCatCode"));
                Assert.Equal("12,2", list("paymentNumList", "HeadNum"));
                Assert.Equal("P001-00000101", list("taxCertList", "LegalNumber"));
            }
        }

        /// <summary>
        /// Each row loads one key, then writes straight to the key column of the list row. The
        /// unknown key must throw and leave the old key; the known one must fill another column.
        /// For example, payment 3 is refused, while 12 fills CheckRef with "CHQ-200117".
        /// </summary>
        [Theory]
        [InlineData("CustomerList", "1", "customerList", "CustID", "NOSUCH", "SELVA", "Name", "Agroindustrias La Selva E.I.R.L.")]
        [InlineData("TaxTypeList", "IGV", "taxTypeList", "TaxCode", "VAT", "PERC05", "Description", "Percepcion IGV 0.5%")]
        [InlineData("ReportCategoryList", "IGV", "reportCategoryList", "RptCatCode", "ISC", "RET", "Description", "Retenciones")]
        [InlineData("PaymentNumList", "1", "paymentNumList", "HeadNum", "3", "12", "CheckRef", "CHQ-200117")]
        [InlineData("CertNumberList", "P001-00000101", "taxCertList", "LegalNumber", "P001-00009999", "P001-00000105", "TaxAmt", "160.00")]
        public void ChangedKeyIsLookedUpInEachListTableAndAnUnknownOneRefused(string param, string loaded, string view, string key, string unknown, string known, string filled, string expected)
        {
            using (var screen = new Screen())
            {
                screen.Params[param] = loaded;
                screen.Trans.loadParams();
                DataRow row = screen.View(view)[0].Row;
                object old = row[key];

                Assert.Throws<UIException>(() => row[key] = unknown);
                // The key is unchanged after the throw, so the refusal comes before the change
                // takes effect.
                Assert.Equal(old, row[key]);

                row[key] = known;
                Assert.Equal(known, Convert.ToString(row[key]));
                // Invariant culture makes a decimal TaxAmt print as "160.00" on any machine.
                Assert.Equal(expected, Convert.ToString(row[filled], System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
