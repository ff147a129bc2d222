// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System.Collections.Generic;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZwSoft.ZwCAD.ApplicationServices
{
    public class DocumentCollection
    {
        readonly List<Document> _documents = new List<Document>();
        Document _active;

        /// <summary>
        /// A document made active is open from then on.
        /// </summary>
        public Document MdiActiveDocument
        {
            get { return _active; }
            set
            {
                _active = value;
                if (value != null)
                    _documents.Add(value);
            }
        }

        public Document GetDocument(Database database)
        {
            return _documents.Find(d => d.Database == database);
        }
    }
}
