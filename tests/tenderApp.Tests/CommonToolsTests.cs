using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Text;
using Common;
using Xunit;

namespace tenderApp.Tests
{
    public class CommonToolsTests
    {
        [Fact]
        public void TenderStatusNamesTheCode()
        {
            Assert.Equal("未投标", Tools.getTenderStatus("0"));
            // The padded " 5 " still resolves, so the code is trimmed before lookup.
            Assert.Equal("解密成功", Tools.getTenderStatus(" 5 "));
            // A code outside the known set gives the empty string rather than throwing.
            Assert.Equal("", Tools.getTenderStatus("8"));
        }

        [Fact]
        public void FileTypeRefusesExecutablesWhateverTheCase()
        {
            Assert.True(Tools.CheckFileType(@"C:\标书\商务标.pdf"));
            Assert.False(Tools.CheckFileType(@"C:\标书\setup.EXE"));
            Assert.False(Tools.CheckFileType(".bat"));
            // A trailing dot and space after .exe must not get an executable past the check.
            Assert.False(Tools.CheckFileType(@"C:\标书\setup.exe. "));
        }

        [Fact]
        public void StringLengthCountsBytesOfTheCodePage()
        {
            Assert.Equal(0, Tools.GetStrLenth(null));
            Assert.Equal(3, Tools.GetStrLenth("abc"));
            // The length is a byte count in Encoding.Default, so the expected value is computed
            // from that encoding rather than written as a fixed number.
            Assert.Equal(2 + Encoding.Default.GetByteCount("中"), Tools.GetStrLenth("a中b"));
        }

        [Fact]
        public void CheckIntFallsBackToZero()
        {
            Assert.Equal("42", Tools.checkInt("42"));
            // Any text that isn't a whole number, and null, comes back as "0".
            Assert.Equal("0", Tools.checkInt("4.2"));
            Assert.Equal("0", Tools.checkInt(null));
        }

        [Fact]
        public void SubStringCutsAndMarks()
        {
            // Text longer than the limit is cut to 4 characters with "..." appended; shorter text
            // is returned unchanged.
            Assert.Equal("招标项目...", Tools.mySubString("招标项目名称", 4));
            Assert.Equal("招标", Tools.mySubString("招标", 4));
        }

        [Fact]
        public void DataContextMapsEveryTable()
        {
            // The mapping is read from attributes alone, so no database connection is needed.
            var model = new AttributeMappingSource().GetModel(typeof(ZGHDataContext));
            var tables = typeof(ZGHDataContext).GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(Table<>))
                .Select(p => p.PropertyType.GetGenericArguments()[0]).ToList();
            Assert.Equal(16, tables.Count);
            foreach (var type in tables)
            {
                var table = model.GetTable(type);
                Assert.NotNull(table);
                // Every mapped row type must have exactly one identity member.
                Assert.Single(table.RowType.IdentityMembers);
            }
            Assert.Equal("dbo.TenderFiles", model.GetTable(typeof(TenderFiles)).TableName);
        }
    }
}
