/*
 * Finds where the quote data starts in the first worksheet of an Excel file through Aspose.Cells,
 * by locating the header row that contains the currency or VAT-invoice column title. Results come
 * back through ref parameters: the 0-based index of the first data row, the total row count, the
 * column count and the comma-joined header names. The return value is the number of data rows.
 */
using System;
using System.IO;
using System.Data;
using Aspose.Cells;
using System.Text;

namespace tenderApp.app_code
{
    class TenderExcel
    {

        /// <summary>
        /// 取得excel数据行数和列名数
        /// </summary>
        public static int getExcelRowsNum(string Path, ref int init_row, ref int end_row, ref int max_cols, ref string colnames)
        {
            int rowCount = 0;
            string colname_bz = "币种（必填项：eg：RMB）";
            string colname_zzs = "是否开具增值税专用发票（必填项：只能填“是”或“否”）";

            DataSet ds_all = new DataSet();
            try
            {
                Workbook workbook = new Workbook();
                workbook.Open(Path); //打开excel文件
                Cells cells = workbook.Worksheets[0].Cells;
                StringBuilder sb = new StringBuilder();
                //其中MaxDataRow表示最大有效数据行，MaxDataColumn表示最大有效数据列
                for (var i = 0; i < cells.MaxDataRow+1; i++)
                {
                    string str;
                    for (var j = 0; j < cells.MaxDataColumn+1; j++)
                    {
                        str = cells[i, j].StringValue.Trim();
                        if (str.Contains(colname_bz) || str.Contains(colname_zzs))
                        {
                            init_row = i + 1; //起始行的下一行就是数据行。
                        }
                    }
                    // The caller must pass init_row as 0, because a nonzero value stops the scan
                    // at the first row. If no header is found, colnames and max_cols keep their
                    // incoming values.
                    if (init_row != 0)
                    {
                        max_cols = (cells.MaxDataColumn+1);
                        for (int j = 0; j < max_cols; j++)
                        {
                            str = cells[i, j].StringValue.Trim();
                            sb.Append(str + ",");
                        }
                        colnames = sb.ToString();
                        if (colnames.EndsWith(","))
                        {
                            colnames = colnames.Remove(colnames.LastIndexOf(","));
                        }
                        break;
                    }
                }
                end_row = (cells.MaxDataRow+1);
                // E.g. a header at index 2 with MaxDataRow 10 gives init_row 3, end_row 11 and 8
                // data rows; with no header, every row counts.
                rowCount = (cells.MaxDataRow+1) - init_row;
                if (rowCount < 0)
                {
                    rowCount = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including opening the file, surfaces as a plain Exception carrying
                // only the original message.
                throw new Exception(ex.Message); ;
            }

            return rowCount;
        }

    }




}
