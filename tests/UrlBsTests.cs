/*
 * Tests UrlBs against the shared SQLite file. Each test inserts its own row and then checks it
 * through fresh UrlBs instances.
 */
using BLL;
using BOL;
using Xunit;

namespace Tests
{
    public class UrlBsTests
    {
        private static int Insert(string url)
        {
            var row = new tbl_Url { Url = url };
            new UrlBs().Insert(row);
            // Reading Id here relies on Insert having filled the key into the passed object.
            return row.Id;
        }

        [Fact]
        public void InsertedRowIsListed()
        {
            var id = Insert("http://a");
            Assert.Contains(new UrlBs().GetAll(), u => u.Id == id && u.Url == "http://a");
        }

        [Fact]
        public void GetByIdFindsRowOrNull()
        {
            var id = Insert("http://g");
            Assert.Equal("http://g", new UrlBs().GetById(id)?.Url);
            // SQLite AUTOINCREMENT keys start at 1, so id 0 has no row and the lookup must yield
            // null.
            Assert.Null(new UrlBs().GetById(0));
        }

        [Fact]
        public void UpdateChangesRow()
        {
            var bs = new UrlBs();
            var row = bs.GetById(Insert("http://u"));
            row.Url = "http://v";
            bs.Update(row);
            Assert.Equal("http://v", new UrlBs().GetById(row.Id).Url);
        }

        [Fact]
        public void DeleteRemovesRow()
        {
            var id = Insert("http://d");
            new UrlBs().Delete(id);
            // The second delete targets an id that is already gone and must not throw.
            new UrlBs().Delete(id);
            Assert.Null(new UrlBs().GetById(id));
        }
    }
}
