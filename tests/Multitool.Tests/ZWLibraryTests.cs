/*
 * Checks that ZWObjectId turns a hex handle, in lowercase too, into the matching ObjectId of the
 * active drawing, or Null when nothing matches. It also checks that ZWPrinter still prints with no
 * active document.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using Xunit;

namespace Multitool.Tests
{
    public class ZWLibraryTests
    {
        [Fact]
        public void ZWObjectIdFindsAHexHandleInTheActiveDrawing()
        {
            using (Drawing drawing = new Drawing())
            {
                drawing.Add(new DBPoint(new Point3d()));
                ObjectId id = drawing.Add(new DBPoint(new Point3d()));

                Assert.Equal(id, new ZWLibrary.ZWObjectId(id.Handle.Value.ToString("x")).Id());
                Assert.Equal(ObjectId.Null, new ZWLibrary.ZWObjectId("FF").Id());
            }
        }

        [Fact]
        public void PrinterWritesToTheConsoleWithNoDrawingOpen()
        {
            using (Drawing drawing = new Drawing())
            {
                // Clears the document that Drawing made active, leaving only the console for
                // output.
                Application.DocumentManager.MdiActiveDocument = null;

                ZWLibrary.ZWPrinter.Print("no drawing");

                Assert.Equal("no drawing", drawing.Output.ToString());
            }
        }
    }
}
