using System;
using System.IO;
using System.Net;
using Common;
using NPOI.HSSF.UserModel;
using tenderApp.app_code;
using Xunit;

namespace tenderApp.Tests
{
    /// <summary>The price list: the template the bid page downloads, and TenderExcel reading a workbook.</summary>
    public class PriceExcelTests
    {
        public PriceExcelTests()
        {
            Assert.NotNull(Servers.Platform);
        }

        [Fact]
        public void DownloadedTemplateGivesHeaderRowsAndColumns()
        {
            var user = Common.EcpApi.ecpApi.userlogin_get("", "", "gys001", "Gys001@2026");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-分项报价明细.xls");
            // The URL as page_tender_info's 下载 button builds it.
            new WebClient().DownloadFile(Config.Ecp_apiUrl + "?method=ecp.api.tender.itemprice&sign_type=MD5&tender_no=ZB2026001&session=" + user.session +
                                         "&sign=&timestamp=&format=json&sign_type=rsa&app_id=" + Config.app_id, path);
            int init_row = 0, end_row = 0, max_cols = 0;
            string colnames = "";
            // The count agrees with end_row minus init_row: 5 − 2 = 3.
            Assert.Equal(3, TenderExcel.getExcelRowsNum(path, ref init_row, ref end_row, ref max_cols, ref colnames));
            Assert.Equal(2, init_row);
            Assert.Equal(5, end_row);
            Assert.Equal(13, max_cols);
            Assert.StartsWith("报价行号,物料名称,单位,数量（", colnames);
        }

        [Fact]
        public void BlankSheetHasNoRowsAndMissingFileThrows()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            using (var file = File.Create(path)) book.Write(file);
            int init_row = 0, end_row = 0, max_cols = 0;
            string colnames = "";
            // A sheet with no rows gives 0 and leaves the ref values at their starting zero and
            // empty string.
            Assert.Equal(0, TenderExcel.getExcelRowsNum(path, ref init_row, ref end_row, ref max_cols, ref colnames));
            Assert.Equal(0, init_row);
            Assert.Equal("", colnames);

            File.Delete(path);
            // A missing file throws a plain Exception, the exact type Assert.Throws expects.
            Assert.Throws<Exception>(() => TenderExcel.getExcelRowsNum(path, ref init_row, ref end_row, ref max_cols, ref colnames));
        }
    }
}
