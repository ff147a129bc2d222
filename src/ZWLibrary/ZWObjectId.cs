/*
 * Wraps an ObjectId that is either given directly or looked up from a hexadecimal handle string in
 * the active drawing's database.
 */
using System;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZWLibrary
{
    public class ZWObjectId
    {
            ObjectId _id;

        public ZWObjectId(ObjectId id)
        {
            _id = id;
        }

        public ZWObjectId(string handle)
        {
            Database database = ZwSoft.ZwCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;

            try
            {
                using (Transaction myT = database.TransactionManager.StartTransaction())
                {
                    // The handle text is read as base 16, so "1A" gives handle 26, and a string
                    // that Convert cannot parse is caught silently, leaving _id at its default
                    // value.
                    Handle h = new ZwSoft.ZwCAD.DatabaseServices.Handle(Convert.ToInt64(handle, 16));
                    _id = database.GetObjectId(false, h, 0);    //bool create not add owner


                    myT.Commit();
                }
            }
            catch(System.Exception)
            {

            }

         }

        public ObjectId Id()
        {
            return _id;
        }
    }
}
