using System;

using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace Multitool
{
    // nie testowane dla bloków zagnieżdżonych, tylko dla grup
    class BasePointModificator
    {
        ObjectId _refId;
        Point3d _newOrigin;
        BlockTableRecord _def;
        BlockReference _reference;


        internal ObjectId Reference
        {
            get { return _refId; }
            set { _refId = value; }
        }

        public Point3d NewOrigin
        {
            get { return _newOrigin; }
            set { _newOrigin = value; }
        }

        Point3d Position
        {
            get
            {
                return _reference.Position;
            }
        }

        bool IsInitialized()
        {
            if (!_refId.IsValid)
                return false;

            // Point3d is a struct, so this comparison with null is never true; only the id check
            // can fail.
            if (NewOrigin == null)
                return false;

            return true;
        }

        /// <summary>
        /// Opens the reference, shifts the definition's entities so the new origin becomes the base
        /// point, then shifts every insert back so geometry stays in place. Any exception inside is
        /// printed and the transaction is not committed, so nothing changes.
        /// </summary>
        internal void Evaluate()
        {
            try
            {
                if (!IsInitialized())
                    return;

                Document acDoc = Application.DocumentManager.MdiActiveDocument;

                using (acDoc.LockDocument())
                {
                    using (Transaction tr = acDoc.TransactionManager.StartTransaction())
                    {
                        try
                        {
                            _reference = tr.GetObject(_refId, OpenMode.ForRead) as BlockReference;
                            if (_reference == null)
                                throw new System.Exception(ErrorStatus.WrongObjectType.ToString());

                            // Only the pick's XY counts, as in entMatrix.
                            NewOrigin = new Point3d(NewOrigin.X, NewOrigin.Y, Position.Z);

                            // A pick within 1e-06 of the insertion point leaves everything
                            // untouched.
                            if (Position.DistanceTo(NewOrigin) < 1e-06)
                                return;

                            _def = tr.GetObject(
                                        _reference.BlockTableRecord,
                                        OpenMode.ForWrite
                                        ) as BlockTableRecord;

                            if (_def == null)
                                throw new System.Exception(ErrorStatus.WrongObjectType.ToString());

                            // Entities must move before the references, since the offsets are
                            // computed from this reference's position and scale, which
                            // moveReferences changes.
                            transformEntities(tr);

                            //obliczamy wektor przesunięcia
                            Vector3d newVector = (NewOrigin - Position).RotateBy(-Beta, Vector3d.ZAxis);
                            // Converts the offset, turned into the definition's frame, into
                            // definition units per axis; with scale 2 on X, a 10 unit pick offset
                            // becomes 5.
                            Vector3d transVector = new Vector3d(
                                                                    newVector.X / _reference.ScaleFactors.X,
                                                                    newVector.Y / _reference.ScaleFactors.Y,
                                                                    newVector.Z / _reference.ScaleFactors.Z
                                                                    );

                            moveReferences(tr, transVector);
                            
                            tr.Commit();
                        }
                        catch (System.Exception ex)
                        {
                            ZWLibrary.ZWPrinter.Print(ex);
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                ZWLibrary.ZWPrinter.Print(ex);
            }
        }

        /// <summary>
        /// Every entity in the definition is opened for write, erased ones not included (the first
        /// false argument), and shifted by the same displacement.
        /// </summary>
        protected virtual void transformEntities(Transaction tr)
        {
            Matrix3d entMatrix = this.entMatrix;

            using (ZwSoft.ZwCAD.DatabaseServices.BlockTableRecordEnumerator en = _def.GetEnumerator())
            while (en.MoveNext())
            {
                ObjectId id = en.Current;
                Entity ent = (Entity)tr.GetObject(id, OpenMode.ForWrite, false, false);

                ent.TransformBy(entMatrix);

            }
        }

        /// <summary>
        /// Moves each insert by the offset rescaled by its own scale factors and turned by its own
        /// rotation, and moves its attributes back so they stay where they were drawn.
        /// </summary>
        void moveReferences(Transaction tr, Vector3d transVector)
        {

            // bloki i atrybuty

            foreach (ObjectId id in _def.GetBlockReferenceIds(true, true))
            {
                BlockReference br = tr.GetObject(id, OpenMode.ForWrite) as BlockReference;
                if (br == null)
                    continue;
                

                ObjectId btrID = br.BlockTableRecord;
                // Only inserts of this exact definition are moved; GetBlockReferenceIds may also
                // return nested ones, which are left alone.
                if (btrID.Equals(_def.ObjectId))
                {
                    Vector3d displacement = new Vector3d(transVector.X * br.ScaleFactors.X, transVector.Y * br.ScaleFactors.Y, transVector.Z * br.ScaleFactors.Z).RotateBy(br.Rotation, Vector3d.ZAxis);
                    Matrix3d m = Matrix3d.Displacement(displacement);
                    br.TransformBy(m);

                    Matrix3d attMatrix = Matrix3d.Displacement(-displacement);
                    foreach (ObjectId att in br.AttributeCollection)
                        (tr.GetObject(att, OpenMode.ForWrite) as AttributeReference).TransformBy(attMatrix);
                    
                    continue;
                }
            }

        }

        /// <summary>
        /// Displacement lies in the XY plane only; any Z difference between the pick and the
        /// insertion point is ignored.
        /// </summary>
        Matrix3d entMatrix
        {
            get
            {
                return Matrix3d.Displacement(new Vector3d(X, Y, 0));

            }
        }

        /// <summary>
        /// Rotates the offset into the block's frame: distance times cosine of world angle minus
        /// insert rotation, divided by X scale.
        /// </summary>
        protected double X
        {
            //OX
            get { return L * Math.Cos(Alfa - Beta); }
                
        }

        /// <summary>
        /// Y uses the Y scale, so non-uniform scaling is honoured per axis.
        /// </summary>
        protected double Y
        {
            // OY
            get { return Ly * Math.Sin(Alfa - Beta); }
                
        }

        protected double L
        {
            // A pick 10 units away on an insert scaled 2 gives L = 5.
            get { return (NewOrigin.DistanceTo(Position)) * (1 / _reference.ScaleFactors.X); }
        }

        protected double Ly
        {
            get { return (NewOrigin.DistanceTo(Position)) * (1 / _reference.ScaleFactors.Y); }
        }

        double unitsFactor
        {
            get
            {
                return _reference.UnitFactor;
            }
        }

        protected double Alfa
        {
            get
            {
                return ZWLibrary.AngleCalculator.AngleOXInRadians(NewOrigin, Position);
            }
        }

        protected double Beta
        {
            get
            {
                return _reference.Rotation;
            }
        }
        
    }
}
