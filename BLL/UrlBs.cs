/*
 * Forwards every tbl_Url read, insert, update and delete unchanged to one UrlDb held per instance.
 */
using System.Collections.Generic;
using BOL;
using DAL;

namespace BLL
{
    public class UrlBs
    {
        private readonly UrlDb _db;

        /// <summary>
        /// Each UrlBs builds its own UrlDb here rather than receiving one from the caller.
        /// </summary>
        public UrlBs()
        {
            _db = new UrlDb();
        }
        public IEnumerable<tbl_Url> GetAll() => _db.GetAll();
        public tbl_Url GetById(int id) => _db.GetById(id);

        public void Insert(tbl_Url url) => _db.Insert(url);

        public void Update(tbl_Url url) => _db.Update(url);

        public void Delete(int id) => _db.Delete(id);
    }
}
