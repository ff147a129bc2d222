/*
 * Keeps the database ObjectId of one block, given at construction.
 */
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZWLibrary
{
    public class Block
    {
        ObjectId _id;

        public Block(ObjectId id)
        {
            _id = id;
        }
    }
}
