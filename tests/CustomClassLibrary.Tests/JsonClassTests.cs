/*
 * Checks that PackingJson writes a UserInfo's property names and values with Chinese text
 * unescaped. Also checks that AnalysisJson gives one item per element of a JSON array and an empty
 * list for empty text.
 */
using Xunit;

namespace CustomClassLibrary.Tests
{
    public class JsonClassTests
    {
        [Fact]
        public void PackingJsonHoldsTheContractsValues()
        {
            string json = JsonClass.PackingJson(new UserInfo { Telephone = "13800138000", Nickname = "小王" });

            Assert.Contains("\"Telephone\":\"13800138000\"", json);
            Assert.Contains("\"Nickname\":\"小王\"", json);
        }

        [Fact]
        public void AnalysisJsonGivesOneItemPerElementAndNoneForEmptyText()
        {
            var items = JsonClass.AnalysisJson("[{\"Telephone\":\"13800138000\"},\"text\",3]");

            Assert.Equal(3, items.Count);
            // A string element comes back as the plain text, without quotes.
            Assert.Equal("text", items[1]);
            Assert.Empty(JsonClass.AnalysisJson(""));
        }
    }
}
