/*
 * Wraps Entity Framework reads and writes of tbl_Url records in one context that is created per
 * instance, and saves each write immediately.
 */
using BOL;
using System.Collections.Generic;
using System.Linq;

namespace DAL
{
    public class UrlDb
    {
        private readonly UrlManagementEntities _db;
        public UrlDb()
        {
            _db = new UrlManagementEntities();
        }

        public IEnumerable<tbl_Url> GetAll()
        {
            return _db.tbl_Url.ToList();
        }

        public tbl_Url GetById(int id)
        {
            return _db.tbl_Url.Find(id);
        }

        public void Insert(tbl_Url url)
        {
            _db.tbl_Url.Add(url);
            _db.SaveChanges();
        }

        public void Update(tbl_Url url)
        {
            // Marks every column of the passed entity as changed, so all of them are written back.
            _db.Entry(url).State = System.Data.Entity.EntityState.Modified;
            _db.SaveChanges();
        }

        public void Delete(int id)
        {
            var url = _db.tbl_Url.Find(id);
            // An unknown id removes nothing, and the save then has no changes to write.
            if (url != null) _db.tbl_Url.Remove(url);
            _db.SaveChanges();
        }
    }
}
