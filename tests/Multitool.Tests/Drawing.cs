/*
 * Sets up a new in-memory drawing as the working database and active document, and redirects
 * standard output into Output. Commands under test then read the lines queued by Answer, and
 * Dispose restores the console.
 */
using System;
using System.IO;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;

namespace Multitool.Tests
{
    /// <summary>
    /// A new empty drawing in the stand-in, active and working, with standard output caught.
    /// </summary>
    class Drawing : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor redirects the console, so these hold the
        /// original streams.
        /// </summary>
        readonly TextReader _in = Console.In;
        readonly TextWriter _out = Console.Out;

        public Drawing()
        {
            HostApplicationServices.WorkingDatabase = Database;
            Application.DocumentManager.MdiActiveDocument = new Document(Database);
            Console.SetOut(Output);
        }

        public Database Database { get; } = new Database();

        public StringWriter Output { get; } = new StringWriter();

        public ObjectId Add(Entity entity)
        {
            using (Transaction tr = Database.TransactionManager.StartTransaction())
            {
                ObjectId id = ((BlockTableRecord)tr.GetObject(Database.CurrentSpaceId, OpenMode.ForWrite)).AppendEntity(entity);
                tr.Commit();
                return id;
            }
        }

        /// <summary>
        /// The lines the user types from now on.
        /// </summary>
        public void Answer(params string[] lines)
        {
            // The trailing newline makes the last answer a full line; once all lines are read,
            // ReadLine returns null.
            Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
        }

        public void Dispose()
        {
            Console.SetIn(_in);
            Console.SetOut(_out);
        }
    }
}
