/*
 * Turns the survey tables of a TrackGeoModel into 3D fields and sampled 3D track points for every
 * selected track. Positions, lengths and coordinates are first copied into their 3D fields,
 * multiplied by a constant factor. The horizontal and vertical elements of each track are then
 * chained into Transform3DGroup objects, which are kept in a static dictionary keyed by row.
 * Calc3DPoints reads these transforms to place points along the track. The steps must run in this
 * order, because the chaining sorts by 3D positions and the sampling reads the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rallavan.Mono.Infrastructure.Model;
using System.Windows.Media.Media3D;
using System.Data;

namespace Rallavan.Mono.ModelRepository
{
    public static class Calculator3D
    {
        /// <summary>
        /// Every 3D value is its survey value times this factor, and sampled points divide it out
        /// again. For example, Pos 1000 becomes Pos3D 1001.
        /// </summary>
        const double TodoFactor = 1.001;

        /// <summary>
        /// Ignores the row it is given and lays the distance straight along X. As a result,
        /// horizontal elements are chained end to end on the X axis.
        /// </summary>
        private static Transform3DGroup TransformationPosToBeginHorizontal(TrackGeoModel.HorizontalsRow horizontal, double pos3D)
        {
            var trafoHori = new Transform3DGroup
            {
                Children = { new TranslateTransform3D(pos3D, 0, 0)}
            };
            return trafoHori;
        }

        /// <summary>
        /// Returns the transform that takes the element's begin frame to the point pos3D along it.
        /// The rotations take radians and convert them to degrees for AxisAngleRotation3D, and both
        /// turn about the Y axis, so they tilt within the XZ plane. The arc rotation comes first,
        /// so it has no effect on the origin point; only the translation and the SlopeBegin
        /// rotation move it.
        /// </summary>
        private static Transform3DGroup TransformationPosToBeginVertical(TrackGeoModel.VerticalsRow vertical, double pos3D)
        {
            double xShift = 0, zShift = 0;
            double angle = 0;
            // Only LIN, KONVEX and KONKAV move along the element. Every other type gives no shift
            // and no arc angle, so only the SlopeBegin rotation applies.
            switch ((TrackGeoModelGeoType)vertical.Type)
            {
                case TrackGeoModelGeoType.LIN:
                    xShift = pos3D;
                    break;
                case TrackGeoModelGeoType.KONVEX:
                case TrackGeoModelGeoType.KONKAV:
                    // A convex radius is negated before the arc formulas. For example, with Radius
                    // 1000 and pos3D 100: x = -1000*sin(-0.1) ≈ 99.83, z = -1000 + 1000*cos(0.1) ≈
                    // -4.996, and the angle is -0.1 rad; a concave one rises by the same 4.996.
                    var radiusHelp = vertical.Type == (int)TrackGeoModelGeoType.KONKAV ? vertical.Radius : -vertical.Radius;
                    var posHelp = pos3D;
                    xShift = radiusHelp * Math.Sin(posHelp / radiusHelp);
                    zShift = radiusHelp - radiusHelp * Math.Cos(posHelp / radiusHelp);
                    angle = posHelp / radiusHelp;
                    break;
                case TrackGeoModelGeoType.ENDE:
                case TrackGeoModelGeoType.NOTEXISTING:
                case TrackGeoModelGeoType.PARA:
                case TrackGeoModelGeoType.VBOG:
                case TrackGeoModelGeoType.HSL:
                case TrackGeoModelGeoType.HBOG:
                case TrackGeoModelGeoType.NOTDEFINED:
                    break;
                default:
                    break;
            }
            var trafoHori = new Transform3DGroup
            {
                Children =
                {
                    new RotateTransform3D (new AxisAngleRotation3D(new Vector3D(0,1,0),-angle/Math.PI*180d)),
                    new TranslateTransform3D(xShift, 0, zShift),
                    new RotateTransform3D (new AxisAngleRotation3D(new Vector3D(0,1,0),-vertical.SlopeBegin /Math.PI*180d))
                }
            };
            return trafoHori;
        }


        /// <summary>
        /// Both FitLength methods have empty bodies, so their calls in CalculateSelectedTracks3D
        /// change nothing.
        /// </summary>
        private static void FitLengthNivel(TrackGeoModel model, int trackId)
        {
        }

        private static void FitLengthUeberh(TrackGeoModel model, int trackId)
        {           
        }

        /// <summary>
        /// Rewrites each 3D field from its survey value instead of scaling the 3D value again.
        /// Calling it a second time therefore gives the same result.
        /// </summary>
        private static void AdjustRichtLength(TrackGeoModel model, int trackId)
        {
            foreach (var hori in model.Horizontals.Where(r => r.TrackId == trackId).OrderBy(r => r.PosBegin))
            {
                hori.PosBegin3D = hori.PosBegin * TodoFactor;
                hori.Length3D = hori.Length * TodoFactor;
                hori.RadiusBegin3D = hori.RadiusBegin * TodoFactor;
                hori.RadiusEnd3D = hori.RadiusEnd * TodoFactor;
            }
        }

        private static void AdjustUeberhLength(TrackGeoModel model, int trackId)
        {
            foreach (var cant in model.Cants.Where(r => r.TrackId == trackId).OrderBy(r => r.Pos))
            {
                cant.Pos3D = cant.Pos * TodoFactor;
                cant.Length3D = cant.Length * TodoFactor;
            }
        }

        /// <summary>
        /// usePromi is not read, so every call scales in the same way.
        /// </summary>
        private static void AdjustNivellLength(TrackGeoModel model, int trackId, bool usePromi)
        {
            foreach (var vert in model.Verticals.Where(r => r.TrackId == trackId).OrderBy(r => r.Pos))
            {
                vert.Pos3D = vert.Pos * TodoFactor;
                vert.Length3D = vert.Length * TodoFactor;
            }
        }


        /// <summary>
        /// Maps each horizontal or vertical row object to the transform that takes the chain origin
        /// to that element's begin. The dictionary is static, so entries persist across calls and
        /// across tracks until a row's key is overwritten.
        /// </summary>
        private static Dictionary<Object, Transform3DGroup> TRepository = new Dictionary<Object, Transform3DGroup>();

        /// <summary>
        /// Sorts by PosBegin3D, so AdjustRichtLength must run first. Each element's transform nests
        /// the previous one inside a translation by the previous Length3D. For lengths 100 and 50,
        /// the first element gets identity, the second gets +100 and the third gets +50 then +100,
        /// which puts its begin at X 150.
        /// </summary>
        private static void ConcatRichtGeom(TrackGeoModel model, int trackId)
        {
            var horis = model.Horizontals.Where(r => r.TrackId == trackId).OrderBy(r => r.PosBegin3D).ToList();
            if (horis.Count == 1) TRepository[horis[0]] = new Transform3DGroup(); // a chain of one never enters the loop
            for (int ii = 0; ii < horis.Count - 1; ii++)
            {
                // The first element of the chain is reset to identity on every call. Any transform
                // left over from an earlier run therefore does not carry into this one.
                if (ii == 0)
                {
                    if (TRepository.ContainsKey(horis[ii]))
                    {
                        TRepository[horis[ii]] = new Transform3DGroup();
                    }
                    else
                    {
                        TRepository.Add(horis[ii], new Transform3DGroup());
                    }
                }
                var trafo = new Transform3DGroup();
                trafo.Children.Add(TransformationPosToBeginHorizontal(horis[ii], horis[ii].Length3D));
                trafo.Children.Add(TRepository[horis[ii]]);

                if (TRepository.ContainsKey(horis[ii + 1]))
                {
                    TRepository[horis[ii + 1]] = trafo;
                }
                else
                {
                    TRepository.Add(horis[ii + 1], trafo);
                }
            }
        }

        /// <summary>
        /// Unlike the horizontal chain, this chain keeps only the position and not the transform.
        /// It evaluates where the previous chain maps the origin and appends that as a translation.
        /// Each element's end is thus its begin plus its own arc offset, rotated by its own
        /// SlopeBegin, and rotations do not accumulate.
        /// </summary>
        private static void ConcatNivellGeom(TrackGeoModel model, int trackId)
        {
            var verts = model.Verticals.Where(r => r.TrackId == trackId).OrderBy(r => r.Pos3D).ToList();
            if (verts.Count == 1) TRepository[verts[0]] = new Transform3DGroup(); // a chain of one never enters the loop
            for (int ii = 0; ii < verts.Count - 1; ii++)
            {
                if (ii == 0)
                {
                    if (TRepository.ContainsKey(verts[ii]))
                    {
                        TRepository[verts[ii]] = new Transform3DGroup();
                    }
                    else
                    {
                        TRepository.Add(verts[ii], new Transform3DGroup());
                    }
                }
                
                var trafo = new Transform3DGroup();
                trafo.Children.Add(TransformationPosToBeginVertical(verts[ii], verts[ii].Length3D));
                Point3D posAct = TRepository[verts[ii]].Transform(new Point3D());
                trafo.Children.Add(new TranslateTransform3D(posAct.X, posAct.Y, posAct.Z));

                if (TRepository.ContainsKey(verts[ii + 1]))
                {
                    TRepository[verts[ii + 1]] = trafo;
                }
                else
                {
                    TRepository.Add(verts[ii + 1], trafo);
                }
            }
        }

        /// <summary>
        /// Target fixpoints also get Pos3D, which Calc3DPoints uses as a sampling stop. Actual
        /// fixpoints only get coordinates. For example, X 200 becomes X3D 200.2.
        /// </summary>
        private static void AdjustFixPt(TrackGeoModel model, int trackId)
        {
            // Each 3D field is computed from its survey value where that is set.
            var rows = model.FixpointsTarget.Where(r => r.TrackId == trackId);
            foreach (var row in rows)
            {
                if (!row.IsPosNull())
                {
                    row.Pos3D = row.Pos * TodoFactor;
                }
                if (!row.IsNull("X"))
                {
                    row.X3D = row.X * TodoFactor;
                }
                if (!row.IsNull("Y"))
                {
                    row.Y3D = row.Y * TodoFactor;
                }
                if (!row.IsNull("Z"))
                {
                    row.Z3D = row.Z * TodoFactor;
                }
            }
            var rows2 = model.FixpointsActual.Where(r => r.TrackId == trackId);
            foreach (var row2 in rows2)
            {
                if (!row2.IsNull("X"))
                {
                    row2.X3D = row2.X * TodoFactor;
                }
                if (!row2.IsNull("Y"))
                {
                    row2.Y3D = row2.Y * TodoFactor;
                }
                if (!row2.IsNull("Z"))
                {
                    row2.Z3D = row2.Z * TodoFactor;
                }
            }
        }

        private static void AdjustWeichen(TrackGeoModel model, int trackId)
        {
            foreach (var weiche in model.Switches.Where(r => r.TrackId == trackId).OrderBy(r => r.Pos))
            {
                weiche.Pos3D = weiche.Pos * TodoFactor;
            }
        }

        /// <summary>
        /// Only the begin coordinates of horizontals are scaled here.
        /// </summary>
        private static void AdjustDxDy(TrackGeoModel model, int trackId)
        {
            // XBegin3D and YBegin3D are written where XBegin and YBegin are set.
            foreach (var hori in model.Horizontals.Where(r => r.TrackId == trackId).OrderBy(r => r.PosBegin))
            {
                if (!hori.IsNull("XBegin"))
                {
                    hori.XBegin3D = hori.XBegin * TodoFactor;
                }
                if (!hori.IsNull("YBegin"))
                {
                    hori.YBegin3D = hori.YBegin * TodoFactor;
                }
            }
        }

        /// <summary>
        /// Walks along the track by 3D position and appends one TrackPoints row per sample. Earlier
        /// TrackPoints rows are not removed here. The do-while loop writes at least one point, even
        /// when the start is not before the end.
        /// </summary>
        private static void Calc3DPoints(TrackGeoModel model, int trackId, double step)
        {
            var verts = model.Verticals.Where(r => r.TrackId == trackId).OrderBy(r => r.Pos3D);
            var horis = model.Horizontals.Where(r => r.TrackId == trackId).OrderBy(r => r.PosBegin3D);
            var fixPtTarget = model.FixpointsTarget.Where(r => r.TrackId == trackId);
            if (verts.Count() > 0)
            {
                double posCurrent = Math.Max(verts.First().Pos3D, horis.First().PosBegin3D);
                // Sampling starts where both the vertical profile and the horizontal alignment
                // have begun and stops at whichever ends first. The First() and Last() calls throw
                // when the track has no horizontals.
                double lengthTotal = Math.Min(verts.Last().Pos3D + verts.Last().Length3D, horis.Last().PosBegin3D + horis.Last().Length3D);
                do
                {
                    // posCurrent never drops below the first vertical's Pos3D, so a vertical that
                    // begins at or before it is always found.
                    var vert = verts.Where(r => r.Pos3D <= posCurrent).OrderByDescending(r => r.Pos3D).FirstOrDefault();
                    // Z comes from the vertical chain: the offset within the current vertical is
                    // placed by its own transform, then moved to the element's begin point that is
                    // stored in TRepository.
                    double posRel = posCurrent - vert.Pos3D;
                    var transCurrent = new Transform3DGroup { Children = { TransformationPosToBeginVertical(vert, posRel)}};
                    Transform3DGroup transOld = TRepository[vert];
                    var posAct = transOld.Transform(new Point3D());
                    transCurrent.Children.Add(new TranslateTransform3D(posAct.X, posAct.Y, posAct.Z));
                    Point3D pos3DRotated = transCurrent.Transform(new Point3D());

                    // Points take X and Y from the horizontal chain but Z from the vertical chain.
                    // The horizontal chain only translates along X, so its Z stays at the chain
                    // origin. In a gap between horizontals the one before it goes on.
                    var hori = horis.Where(r => r.PosBegin3D <= posCurrent && (r.PosBegin3D + r.Length3D) > posCurrent).FirstOrDefault() ?? horis.Last(r => r.PosBegin3D <= posCurrent);
                    posRel = posCurrent - hori.PosBegin3D;
                    // X and Y come from the horizontal chain: the offset within the element,
                    // followed by that element's stored chain transform.
                    transCurrent = new Transform3DGroup { Children = { TransformationPosToBeginHorizontal(hori, posRel), TRepository[hori]}};
                    Point3D pos3DTranslated = transCurrent.Transform(new Point3D());
                    var trackPointsRow = model.TrackPoints.NewTrackPointsRow();
                    trackPointsRow.X3D = pos3DTranslated.X;
                    trackPointsRow.Y3D = pos3DTranslated.Y;
                    trackPointsRow.Z3D = pos3DRotated.Z;                    
                    trackPointsRow.TrackId = trackId;
                    trackPointsRow.Pos3D = posCurrent;
                    // Pos maps the 3D position back to the survey scale. For example, Pos3D 1001
                    // gives Pos 1000.
                    trackPointsRow.Pos = posCurrent / TodoFactor;
                    model.TrackPoints.AddTrackPointsRow(trackPointsRow);

                    // Each candidate lies strictly beyond posCurrent, so every step stays positive
                    // and the loop always advances.
                    var horiNext = horis.Where(r => r.PosBegin3D > posCurrent).OrderBy(r => r.PosBegin3D).FirstOrDefault();
                    var vertNext = verts.Where(r => r.Pos3D > posCurrent).OrderBy(r => r.Pos3D).FirstOrDefault();
                    var fixPtTargetNext = fixPtTarget.Where(r => !r.IsPos3DNull() && r.Pos3D > posCurrent).OrderBy(r => r.Pos3D).FirstOrDefault();

                    // A full step is shortened so that no element begin or target fixpoint is
                    // skipped. With step 10, posCurrent 95 and a vertical beginning at 100, length
                    // becomes 5 and the next sample falls exactly at 100.
                    double length = step;
                    if (horiNext != null) length = Math.Min(length, horiNext.PosBegin3D - posCurrent);
                    if (vertNext != null) length = Math.Min(length, vertNext.Pos3D - posCurrent);
                    if (fixPtTargetNext != null) length = Math.Min(length, fixPtTargetNext.Pos3D - posCurrent);
                    posCurrent += length;
                } while (posCurrent < lengthTotal);
            }
        }


        /// <summary>
        /// Runs the full pipeline for each selected track in turn. The 3D lengths must be set
        /// before chaining, and fixpoint Pos3D before sampling. The final AdjustRichtLength
        /// recomputes the same values from the survey data.
        /// </summary>
        public static void CalculateSelectedTracks3D(TrackGeoModel model, double step)
        {
            var selectedTracks = model.Tracks.Where(r => r.Selected);
            foreach (var track in selectedTracks)
            {
                #region 3D Positions and Transformations
                FitLengthNivel(model, track.Id);
                FitLengthUeberh(model, track.Id);
                AdjustRichtLength(model, track.Id);
                AdjustUeberhLength(model, track.Id);
                AdjustNivellLength(model, track.Id, false);
                ConcatRichtGeom(model, track.Id);
                ConcatNivellGeom(model, track.Id);
                AdjustFixPt(model, track.Id);
                AdjustWeichen(model, track.Id);
                AdjustDxDy(model, track.Id);
                Calc3DPoints(model, track.Id, step);
                AdjustRichtLength(model, track.Id);
                #endregion
            }
            // Commits all row changes in the model, including the added track points, so they stop
            // counting as pending changes.
            model.AcceptChanges();
        }
    }
}
