/*
 * Drives the product master, mobile-features, price-list, stock and minus-stock screens of a
 * logged-in session and checks what they store and show. The static helpers seed brands, products
 * with one rate row, and stock postings straight through the SP classes, so each test starts from
 * known rows and compares against numbers it chose. Each test sets form controls found by name
 * through Field, calls the form's save, fill or delete method, and then reads rows back through
 * the SP classes. It also compares the last message recorded in boxes.Texts. GridColumn turns a
 * report grid column into strings so whole columns can be compared at once.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// Products and stock: Product Creation, Mobile Features, Price List, Stock And
    /// Sales Report and Minus Stock.
    /// </summary>
    public class ProductTests : LoggedInTest
    {
        /// <summary>
        /// Stores a brand with an empty description and hands back the id it was given, so a caller
        /// can pass the result straight on as a product's brand id.
        /// </summary>
        internal static string AddBrand(string id, string name)
        {
            BrandInfo brandinfo = new BrandInfo();
            brandinfo.BrandId = id;
            brandinfo.BrandName = name;
            brandinfo.Description = "";
            new BrandSP().BrandAdd(brandinfo);
            return id;
        }

        /// <summary>
        /// A product with a brand link and one rate of today, made through the SP classes.
        /// </summary>
        internal static void AddProduct(string id, string groupId, string name, string brandId, decimal mrp)
        {
            ProductCreationInfo productcreationinfo = new ProductCreationInfo();
            productcreationinfo.ProductId = id;
            productcreationinfo.ProductGroupId = groupId;
            productcreationinfo.ProductName = name;
            // The product is stored active with an empty TaxId, so only the handset test, which
            // picks a tax on the screen, has a tax to check.
            productcreationinfo.TaxId = "";
            productcreationinfo.ActiveOrNot = true;
            new ProductCreationSP().ProductCreationAdd(productcreationinfo);
            // A null brandId skips the brand link, as the plain-group products here need; the link
            // row reuses the product id as its own id.
            if (brandId != null)
            {
                ProductBrandOrSpInfo productbrandorspinfo = new ProductBrandOrSpInfo();
                productbrandorspinfo.ProductBrandOrSpId = id;
                productbrandorspinfo.ProductId = id;
                productbrandorspinfo.BrandOrSpId = brandId;
                new ProductBrandOrSpSP().ProductBrandOrSpAdd(productbrandorspinfo);
            }
            ProductRateInfo productrateinfo = new ProductRateInfo();
            // The rate row also reuses the product id as its id and is dated today. The purchase
            // rate is 20 below the MRP, so an MRP of 9000 gives 8980, the figure the price-list
            // test expects in its purchase column.
            productrateinfo.ProductRateId = id;
            productrateinfo.ProductId = id;
            productrateinfo.Date = DateTime.Today;
            productrateinfo.PurchaseRate = mrp - 20;
            productrateinfo.Mrp = mrp;
            new ProductRateSP().ProductRateAdd(productrateinfo);
        }

        /// <summary>
        /// Posts one stock movement dated today at rate 100, using the serial number as the voucher
        /// number too. The voucher type is Purchase Invoice when inward is above zero and Sales
        /// Invoice otherwise, so PostStock("2", "1", 0, 2) records a sale of 2.
        /// </summary>
        static void PostStock(string serialNo, string productId, int inward, int outward)
        {
            StockPostingInfo stockpostinginfo = new StockPostingInfo();
            stockpostinginfo.SerialNo = serialNo;
            stockpostinginfo.ProductId = productId;
            stockpostinginfo.VoucherNo = serialNo;
            stockpostinginfo.Date = DateTime.Today;
            stockpostinginfo.VoucherType = inward > 0 ? "Purchase Invoice" : "Sales Invoice";
            stockpostinginfo.InwardQuantity = inward;
            stockpostinginfo.OutwardQuantity = outward;
            // The fixed rate makes stock value easy to predict: a closing balance of 3 is worth 3
            // × 100 = 300.00, which the stock report test reads.
            stockpostinginfo.Rate = 100;
            new StockPostingSP().StockPostingAdd(stockpostinginfo);
        }

        static string[] GridColumn(DataGridView dgv, int column)
        {
            // Skip(1) drops the grid's first row, so every assertion built on this helper ignores
            // row 0. Convert.ToString turns a null cell into an empty string instead of throwing.
            return dgv.Rows.Cast<DataGridViewRow>().Skip(1).Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void HandsetWithBrandRatesTaxAndSpecificationIsSavedAndReadBack()
        {
            // Tax "1" at 12.5 is created first so the tax combo on the screen has a value to
            // select.
            string brandId = AddBrand("1", "Nokia");
            TaxInfo taxinfo = new TaxInfo();
            taxinfo.TaxId = "1";
            taxinfo.TaxName = "VAT 12.5";
            taxinfo.Rate = 12.5m;
            new TaxSP().TaxAdd(taxinfo);
            frmProductCreation form = Open<frmProductCreation>("productCreationToolStripMenuItem1");
            Field<ComboBox>(form, "cmbTax").SelectedValue = "1";
            Field<ComboBox>(form, "cmbGroup").SelectedValue = "1";
            // For group "1" the brand or service provider combo is expected to be shown.
            Assert.True(Field<ComboBox>(form, "cmbBrandOrSp").Visible);
            Field<ComboBox>(form, "cmbBrandOrSp").SelectedValue = brandId;
            Field<TextBox>(form, "txtProductName").Text = "Nokia 1100";
            Field<TextBox>(form, "txtPurchaseRate").Text = "900";
            Field<TextBox>(form, "txtRetailRate").Text = "1100";
            Field<TextBox>(form, "txtMrp").Text = "1200";
            Field<TextBox>(form, "txtWarrantyPeriod").Text = "1 year";
            Field<TextBox>(form, "txtModelNo").Text = "RH-18";
            Field<TextBox>(form, "txtDisplay").Text = "1.5 inch";
            // Only FM radio is ticked, so the saved specification is expected to read Yes for FM
            // radio and No for Bluetooth.
            Field<CheckBox>(form, "cbxFmRadio").Checked = true;
            form.SaveFunction();

            Assert.Equal("Saved successfully", boxes.Texts.Last());
            ProductCreationInfo productcreationinfo = new ProductCreationSP().ProductCreationView("1");
            Assert.Equal("1", productcreationinfo.ProductGroupId);
            Assert.Equal("Nokia 1100", productcreationinfo.ProductName);
            Assert.Equal(brandId, new ProductBrandOrSpSP().ProductBrandOrSpViewByProductID("1").BrandOrSpId);
            ProductRateInfo productrateinfo = new ProductRateSP().ProductRateViewByProductID("1");
            Assert.Equal(900m, productrateinfo.PurchaseRate);
            Assert.Equal(1200m, productrateinfo.Mrp);
            Assert.Equal("1", productcreationinfo.TaxId);
            DataRow drJoin = new ProductCreationSP().ProductCreationViewJoinDtbl("1").Rows[0];
            // The join row is expected to carry the tax rate and the purchase rate, each formatted
            // to two decimals, in columns 1 and 2.
            Assert.Equal(new[] { "12.50", "900.00" }, new[] { drJoin[1].ToString(), drJoin[2].ToString() });
            // The lookup for a Retail customer is expected to return the retail rate 1100 entered
            // on the screen, not the MRP.
            Assert.Equal("1100.00", new ProductCreationSP().ProductCreationProductDetailsForNewCustomer("1", "Retail").Rows[0][2].ToString());
            Assert.Equal("1 year", new ProductGuarantyWarrantySP().ProductGuarantyWarrantyViewByProductId("1").WarrantyPeriod);
            MobileSpecificationInfo mobilespecificationinfo = new MobileSpecificationSP().MobileSpecificationViewByProductId("1");
            Assert.Equal("RH-18", mobilespecificationinfo.ModelNo);
            Assert.Equal("Yes", mobilespecificationinfo.FmRadio);
            Assert.Equal("No", mobilespecificationinfo.Bluetooth);

            // Edit from the grid: the rate of the same date is changed in place.
            DataGridView dgvProduct = Field<DataGridView>(form, "dgvProduct");
            // This reads every grid row, including the first one that GridColumn skips.
            Assert.Equal(new[] { "Nokia 1100" }, dgvProduct.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());
            // FillControls loads product "1" back into the form, so the next SaveFunction runs as
            // an update and reports "Updated successfully".
            form.FillControls("1");
            Assert.Equal("RH-18", Field<TextBox>(form, "txtModelNo").Text);
            Assert.Equal(brandId, Field<ComboBox>(form, "cmbBrandOrSp").SelectedValue.ToString());
            Field<TextBox>(form, "txtMrp").Text = "1250";
            form.SaveFunction();
            Assert.Equal("Updated successfully", boxes.Texts.Last());
            Assert.Equal(1250m, new ProductRateSP().ProductRateViewByProductID("1").Mrp);
            Assert.Equal("2", new ProductRateSP().ProductRateCount().ToString());
        }

        [Fact]
        public void AccessoryOfAnotherGroupAndTheMistakesTheScreenChecks()
        {
            string brandId = AddBrand("1", "Samsung");
            AddProduct("1", "1", "Galaxy", brandId, 500);
            frmProductCreation form = Open<frmProductCreation>("productCreationToolStripMenuItem1");
            // Each save from here fixes one mistake so that the next check in order shows: product
            // name, brand for group 2, duplicate name, rate format, then closed financial year.
            form.SaveFunction();
            Assert.Equal("Enter product name", boxes.Texts.Last());
            // Group "2" needs a brand or service provider, so naming the product alone is still
            // refused.
            Field<ComboBox>(form, "cmbGroup").SelectedValue = "2";
            Field<TextBox>(form, "txtProductName").Text = "Galaxy";
            form.SaveFunction();
            Assert.Equal("Select Brand or Service Provider", boxes.Texts.Last());
            Field<ComboBox>(form, "cmbBrandOrSp").SelectedValue = brandId;
            form.SaveFunction();
            Assert.Equal("Product name existed", boxes.Texts.Last());
            Field<TextBox>(form, "txtProductName").Text = "Charger";
            // "1.2.3" cannot be read as a number, so the rate check refuses it.
            Field<TextBox>(form, "txtRetailRate").Text = "1.2.3";
            form.SaveFunction();
            Assert.Equal("Invalid rate", boxes.Texts.Last());
            Field<TextBox>(form, "txtRetailRate").Text = "150";
            Field<TextBox>(form, "txtGuarrantyPeriod").Text = "6 months";
            // _actingFinancialYear is static state shared by every test; it is set back to true
            // before the final save.
            FinancialYearInfo._actingFinancialYear = false;
            form.SaveFunction();
            Assert.Equal("The selected financial year has been closed", boxes.Texts.Last());
            FinancialYearInfo._actingFinancialYear = true;
            form.SaveFunction();

            Assert.Equal("Saved successfully", boxes.Texts.Last());
            Assert.Equal("2", new ProductCreationSP().ProductCreationView("2").ProductGroupId);
            Assert.Equal(150m, new ProductRateSP().ProductRateViewByProductID("2").RetailRate);
            Assert.Equal("6 months", new ProductGuarantyWarrantySP().ProductGuarantyWarrantyViewByProductId("2").GuarrantyPeriod);
            // An accessory gets no specification row, so the lookup returns an info object whose
            // ModelNo is null.
            Assert.Null(new MobileSpecificationSP().MobileSpecificationViewByProductId("2").ModelNo);
            DataTable dtblParts = new ProductCreationSP().ProductCreationViewByPartsAndAccessory();
            Assert.Equal(new[] { "Charger" }, dtblParts.Rows.Cast<DataRow>().Select(r => r["Product Name"].ToString()).ToArray());
        }

        [Fact]
        public void DeleteRefusedForAProductWithStockAndDoneOtherwise()
        {
            AddProduct("1", "3", "Battery", null, 100);
            AddProduct("2", "3", "Screen", null, 300);
            // Four units posted for Battery give it a stock reference, so its delete is refused,
            // while Screen has none.
            PostStock("1", "1", 4, 0);
            frmProductCreation form = Open<frmProductCreation>("productCreationToolStripMenuItem1");
            form.FillControls("1");
            form.DeleteFunction();
            Assert.Equal("Cannot delete,reference exist", boxes.Texts.Last());
            form.FillControls("2");
            // Answering Yes to the confirmation lets the delete of product "2" go ahead.
            boxes.Answer = "Yes";
            form.DeleteFunction();
            Assert.Contains("Do you want to delete?", boxes.Texts);
            Assert.Null(new ProductCreationSP().ProductCreationView("2").ProductId);
            // Deleting the product is expected to remove its rate row as well.
            Assert.Null(new ProductRateSP().ProductRateViewByProductID("2").ProductRateId);
            Assert.Equal("1", new ProductCreationSP().ProductCreationView("1").ProductId);
        }

        [Fact]
        public void MobileFeaturesListsTheHandsetSpecifications()
        {
            AddProduct("1", "1", "Nokia 1100", null, 1000);
            AddProduct("2", "1", "Nokia 6600", null, 9000);
            // Specification rows are added directly for both handsets; only "2" has Bluetooth, so
            // the product filter can be checked through that column.
            foreach (string id in new[] { "1", "2" })
            {
                MobileSpecificationInfo mobilespecificationinfo = new MobileSpecificationInfo();
                mobilespecificationinfo.MobileSpecificationId = id;
                mobilespecificationinfo.ProductId = id;
                mobilespecificationinfo.ModelNo = "M" + id;
                mobilespecificationinfo.Bluetooth = id == "2" ? "Yes" : "No";
                new MobileSpecificationSP().MobileSpecificationAdd(mobilespecificationinfo);
            }
            frmMobileFeatures form = Open<frmMobileFeatures>("mobileFeaturesToolStripMenuItem");
            DataGridView dgvFeatures = Field<DataGridView>(form, "dgvFeatures");
            Assert.Equal(new[] { "Nokia 1100", "Nokia 6600" }, GridColumn(dgvFeatures, 0));
            Assert.Equal(new[] { "M1", "M2" }, GridColumn(dgvFeatures, 1));
            // Selecting product "2" is expected to leave one row, whose column 6 holds its
            // Bluetooth value.
            Field<ComboBox>(form, "cmbProduct").SelectedValue = "2";
            Assert.Equal(new[] { "Yes" }, GridColumn(dgvFeatures, 6));
        }

        [Fact]
        public void PriceListForABrandAndForAll()
        {
            AddBrand("1", "Nokia");
            AddBrand("2", "Sony");
            AddProduct("1", "1", "Nokia 1100", "1", 1000);
            AddProduct("2", "1", "Xperia", "2", 9000);
            AddProduct("3", "2", "Headset", "2", 300);
            frmProductReport form = Open<frmProductReport>("productReportToolStripMenuItem");
            DataGridView dgvProductRpt = Field<DataGridView>(form, "dgvProductRpt");
            // Unfiltered, all three products are listed with their MRPs in column 5, in
            // product-name order.
            Assert.Equal(new[] { "Headset", "Nokia 1100", "Xperia" }, GridColumn(dgvProductRpt, 0));
            Assert.Equal(new[] { "300.00", "1000.00", "9000.00" }, GridColumn(dgvProductRpt, 5));

            Field<ComboBox>(form, "cmbGroup").SelectedValue = "1";
            Assert.Equal(new[] { "Nokia 1100", "Xperia" }, GridColumn(dgvProductRpt, 0));
            // Under group "1", brand "2" narrows the list to Xperia. Its column 1 is the purchase
            // rate, 9000 − 20 = 8980.00.
            Field<ComboBox>(form, "cmbbrandSp").SelectedValue = "2";
            Assert.Equal(new[] { "Xperia" }, GridColumn(dgvProductRpt, 0));
            Assert.Equal("8980.00", GridColumn(dgvProductRpt, 1)[0]);

            // pbxExport_Click is private, so it is called through reflection with a null sender;
            // export is expected to show the demo message instead.
            typeof(frmProductReport).GetMethod("pbxExport_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, EventArgs.Empty });
            Assert.Equal(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", boxes.Texts.Last());
        }

        /// <summary>
        /// A group that is neither "Brand" nor "Sp" showed the previous group's rows, or filtered
        /// by the previous brand.
        /// </summary>
        [Fact]
        public void PriceListOfAPlainGroupShowsThatGroup()
        {
            AddBrand("1", "Nokia");
            AddProduct("1", "1", "Nokia 1100", "1", 1000);
            AddProduct("2", "3", "Battery", null, 200);
            frmProductReport form = Open<frmProductReport>("productReportToolStripMenuItem");
            DataGridView dgvProductRpt = Field<DataGridView>(form, "dgvProductRpt");
            ComboBox cmbGroup = Field<ComboBox>(form, "cmbGroup");
            cmbGroup.SelectedValue = "3";
            Assert.Equal(new[] { "Battery" }, GridColumn(dgvProductRpt, 0));

            // Choosing a brand under group "1" and then going back to group "3" checks that a
            // plain group drops the earlier brand filter.
            cmbGroup.SelectedValue = "1";
            Field<ComboBox>(form, "cmbbrandSp").SelectedValue = "1";
            Assert.Equal(new[] { "Nokia 1100" }, GridColumn(dgvProductRpt, 0));
            cmbGroup.SelectedValue = "3";
            Assert.Equal(new[] { "Battery" }, GridColumn(dgvProductRpt, 0));
        }

        [Fact]
        public void StockPostingsShowInTheStockReportAndAnOutwardHeavyProductInMinusStock()
        {
            AddProduct("1", "1", "Nokia 1100", null, 1000);
            AddProduct("2", "2", "Charger", null, 150);
            // Nokia gets 5 in and 2 out, closing at 3; Charger gets 1 in and 3 out, closing at −2.
            PostStock("1", "1", 5, 0);
            PostStock("2", "1", 0, 2);
            PostStock("3", "2", 1, 0);
            PostStock("4", "2", 0, 3);

            rptStockAndSale report = Open<rptStockAndSale>("stockToolStripMenuItem");
            DataGridView dgvStock = Field<DataGridView>(report, "dgvStock");
            Assert.Equal(new[] { "Charger", "Nokia 1100" }, GridColumn(dgvStock, 1));
            // Columns 4, 5 and 6 hold inward, outward and balance, with rows in name order:
            // Charger, then Nokia 1100.
            Assert.Equal(new[] { "1", "5" }, GridColumn(dgvStock, 4));
            Assert.Equal(new[] { "3", "2" }, GridColumn(dgvStock, 5));
            Assert.Equal(new[] { "-2", "3" }, GridColumn(dgvStock, 6));
            Field<CheckBox>(report, "cbxValue").Checked = true;
            // With the value box ticked, column 8 of the Nokia row is its balance of 3 at the
            // posted rate of 100.
            Assert.Equal("300.00", GridColumn(dgvStock, 8)[1]);
            Field<ComboBox>(report, "cmbGroup").SelectedValue = "1";
            Assert.Equal(new[] { "Nokia 1100" }, GridColumn(dgvStock, 1));

            // Only the Charger has a negative balance, so it is the one row expected in the
            // minus-stock grid.
            rptMinusStock minus = Open<rptMinusStock>("minusStocktoolStripMenuItem7");
            DataGridView dgvMinusStock = Field<DataGridView>(minus, "dgvMinusStock");
            Assert.Equal(new[] { "Charger" }, GridColumn(dgvMinusStock, 0));
            Assert.Equal(new[] { "-2" }, GridColumn(dgvMinusStock, 2));
        }
    }
}
