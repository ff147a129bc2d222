/*
 * Tests run the inherited steps of BasePointModificator_cmd on an in-memory drawing. Each test
 * inserts a definition of two points, queues the typed answers through Drawing, and calls
 * askForParams, Evaluate and Finalize in that order. It then checks the insert position, the
 * definition's points and where they land in world space. The rule checked throughout is that
 * moving the base point leaves every point and the attribute where it was drawn, for the picked
 * insert and for other inserts of the same definition.
 */
using System;
using System.Linq;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using Xunit;

namespace Multitool.Tests
{
    /// <summary>
    /// PUNKTBAZOWYBLOKU behind its licence check: what Run does after Init. A definition of two
    /// points is inserted at (10,10) with an attribute.
    /// </summary>
    public class BasePointModificatorTests : BasePointModificator_cmd, IDisposable
    {
        const string SelectBlock = "Select a block:";
        const string PickPoint = "Pick the new base point:";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own drawing, and
        /// Dispose puts the console back.
        /// </summary>
        readonly Drawing _drawing = new Drawing();
        DBPoint[] _points;
        BlockReference _insert;
        AttributeReference _attribute;

        void insert(double rotation, double scale)
        {
            BlockTableRecord definition = new BlockTableRecord();
            _drawing.Database.AddDBObject(definition);
            // Definition points lie at (1,0) and (0,2) from the base point, so with no rotation or
            // scale and the insert at (10,10) they are drawn at (11,10) and (10,12).
            _points = new[] { new DBPoint(new Point3d(1, 0, 0)), new DBPoint(new Point3d(0, 2, 0)) };
            foreach (DBPoint point in _points)
                definition.AppendEntity(point);

            _insert = new BlockReference(new Point3d(10, 10, 0), definition.ObjectId);
            _insert.Rotation = rotation;
            _insert.ScaleFactors = new Scale3d(scale, scale, scale);
            _drawing.Add(_insert);
            _attribute = new AttributeReference { Position = new Point3d(11, 12, 0) };
            _insert.AttributeCollection.AppendAttribute(_attribute);
        }

        string insertHandle
        {
            // An uppercase hex handle, the form typed at the block prompt.
            get { return _insert.Handle.Value.ToString("X"); }
        }

        /// <summary>
        /// Where the points and the attribute stand in the drawing.
        /// </summary>
        Point3d[] places()
        {
            // Applies the insert's rotation and X scale, then adds its position, so it holds only
            // for uniform scale in the XY plane; with rotation pi/2 and scale 1, (0,2) maps to
            // (10-2, 10+0) = (8,10).
            double cos = Math.Cos(_insert.Rotation) * _insert.ScaleFactors.X;
            double sin = Math.Sin(_insert.Rotation) * _insert.ScaleFactors.X;
            return _points
                .Select(p => new Point3d(
                    _insert.Position.X + cos * p.Position.X - sin * p.Position.Y,
                    _insert.Position.Y + sin * p.Position.X + cos * p.Position.Y,
                    0))
                .Concat(new[] { _attribute.Position })
                .ToArray();
        }

        static void assertSame(Point3d expected, Point3d actual)
        {
            Assert.Equal(expected.X, actual.X, 9);
            Assert.Equal(expected.Y, actual.Y, 9);
            Assert.Equal(expected.Z, actual.Z, 9);
        }

        void assertPlaces(Point3d[] expected)
        {
            Point3d[] actual = places();
            for (int i = 0; i < expected.Length; i++)
                assertSame(expected[i], actual[i]);
        }

        void punktBazowyBloku()
        {
            // Same order as the command: take the insert and point, apply the change, then finish.
            askForParams();
            Evaluate();
            Finalize();
        }

        public void Dispose()
        {
            _drawing.Dispose();
        }

        [Fact]
        public void MovesTheBasePointToThePickedPointAndKeepsTheGeometry()
        {
            insert(0, 1);
            Point3d[] before = places();
            _drawing.Answer(insertHandle, "13,11");

            punktBazowyBloku();

            string output = _drawing.Output.ToString();
            Assert.Contains(SelectBlock, output);
            Assert.Contains(PickPoint, output);
            assertSame(new Point3d(13, 11, 0), _insert.Position);
            // The pick (13,11) lies (3,1) from the old base (10,10), so every definition point
            // shifts by (-3,-1): (1,0) becomes (-2,-1).
            assertSame(new Point3d(-2, -1, 0), _points[0].Position);
            assertSame(new Point3d(-3, 1, 0), _points[1].Position);
            assertPlaces(before);
        }

        /// <summary>
        /// Rotation pi/2 turns the world offset (-3,2) into a different offset in the definition
        /// frame; scale 2 halves (3,1) in definition units; picking 10,10 again is a move of zero.
        /// </summary>
        [Theory]
        [InlineData(Math.PI / 2, 1, "7,12")]
        [InlineData(0, 2, "13,11")]
        [InlineData(0, 1, "10,10")]
        public void KeepsTheGeometryOfRotatedAndScaledInserts(double rotation, double scale, string pick)
        {
            insert(rotation, scale);
            Point3d[] before = places();
            _drawing.Answer(insertHandle, pick);

            punktBazowyBloku();

            string[] xy = pick.Split(',');
            assertSame(new Point3d(double.Parse(xy[0]), double.Parse(xy[1]), 0), _insert.Position);
            assertPlaces(before.Take(_points.Length).ToArray());
        }

        [Fact]
        public void KeepsTheAttributeOfAScaledInsertWhereItWasDrawn()
        {
            insert(0, 2);
            Point3d[] before = places();
            _drawing.Answer(insertHandle, "13,11");

            punktBazowyBloku();

            assertPlaces(before);
        }

        [Fact]
        public void KeepsTheGeometryOfAnotherInsertWithItsOwnRotationAndScale()
        {
            insert(0, 1);
            string picked = insertHandle;
            // A second insert of the same definition at (-5,0), rotated pi/2 and scaled by 3,
            // becomes _insert so places() measures it, while the first insert stays the picked
            // one.
            _insert = new BlockReference(new Point3d(-5, 0, 0), _insert.BlockTableRecord) { Rotation = Math.PI / 2, ScaleFactors = new Scale3d(3, 3, 3) };
            _drawing.Add(_insert);
            Point3d[] before = places();
            _drawing.Answer(picked, "13,11");

            punktBazowyBloku();

            // The shared definition's points moved for the first insert, so this holds only if the
            // second insert is shifted to match in its own rotation and scale; its attribute
            // belongs to the first insert and is left out.
            assertPlaces(before.Take(_points.Length).ToArray());
        }

        /// <summary>
        /// Fails once the definition's entities have moved, before the inserts follow them.
        /// </summary>
        class FailingModificator : BasePointModificator
        {
            protected override void transformEntities(Transaction tr)
            {
                // The real entity move runs first, so the throw comes after a partial change.
                base.transformEntities(tr);
                throw new InvalidOperationException("Stopped halfway");
            }
        }

        [Fact]
        public void AFailureHalfwayIsPrintedAndChangesNothing()
        {
            insert(0, 1);
            Point3d[] before = places();

            // Sets Reference and NewOrigin directly and skips the prompts; Evaluate is expected to
            // print the exception's message rather than let it escape.
            new FailingModificator { Reference = _insert.ObjectId, NewOrigin = new Point3d(13, 11, 0) }.Evaluate();

            Assert.Contains("Stopped halfway", _drawing.Output.ToString());
            assertSame(new Point3d(1, 0, 0), _points[0].Position);
            assertPlaces(before);
        }

        [Fact]
        public void TakesASinglePreselectedInsertWithoutAskingAndClearsTheSelection()
        {
            insert(0, 1);
            Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
            editor.SetImpliedSelection(new[] { _insert.ObjectId });
            _drawing.Answer("13,11");

            punktBazowyBloku();

            Assert.DoesNotContain(SelectBlock, _drawing.Output.ToString());
            assertSame(new Point3d(13, 11, 0), _insert.Position);
            // An Error status means the preselection was cleared after the command took it.
            Assert.Equal(PromptStatus.Error, editor.SelectImplied().Status);
        }

        [Fact]
        public void RefusesAPickedPointAndTakesTheNextPick()
        {
            insert(0, 1);
            // The first handle names a point inside the definition, which the block prompt refuses
            // before taking the insert handle from the next line.
            _drawing.Answer(_points[0].Handle.Value.ToString("X"), insertHandle, "13,11");

            punktBazowyBloku();

            Assert.Contains("Only a block is valid for this operation.", _drawing.Output.ToString());
            assertSame(new Point3d(13, 11, 0), _insert.Position);
        }

        [Fact]
        public void ACancelledPointPickIsAUserBreakAndChangesNothing()
        {
            insert(0, 1);
            Point3d[] before = places();
            _drawing.Answer(insertHandle, "");

            // The empty line cancels the point prompt, which surfaces as ZWLibrary.UserBreakError.
            Assert.Throws<ZWLibrary.UserBreakError>(() => punktBazowyBloku());

            assertSame(new Point3d(10, 10, 0), _insert.Position);
            assertSame(new Point3d(1, 0, 0), _points[0].Position);
            assertPlaces(before);
        }

        [Fact]
        public void RunUnlicensedAsksNothingAndChangesNothing()
        {
            insert(0, 1);
            _drawing.Answer(insertHandle, "13,11");

            Run();

            Assert.DoesNotContain(SelectBlock, _drawing.Output.ToString());
            // The first queued line is still unread, so Run never reached the block prompt.
            Assert.Equal(insertHandle, Console.ReadLine());
            assertSame(new Point3d(10, 10, 0), _insert.Position);
            assertSame(new Point3d(1, 0, 0), _points[0].Position);
        }
    }
}
