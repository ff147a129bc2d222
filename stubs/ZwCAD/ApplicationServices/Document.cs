// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;

namespace ZwSoft.ZwCAD.ApplicationServices
{
    public class Document
    {
        public Document(Database database)
        {
            Database = database;
            Editor = new Editor(this);
        }

        public Database Database { get; }

        public Editor Editor { get; }

        public TransactionManager TransactionManager
        {
            get { return Database.TransactionManager; }
        }

        /// <summary>
        /// The stand-in runs one command at a time, so the lock guards nothing.
        /// </summary>
        public DocumentLock LockDocument()
        {
            return new DocumentLock();
        }
    }
}
