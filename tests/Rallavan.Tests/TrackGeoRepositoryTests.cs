/*
 * Tests that the track geometry repository, composed by MEF from the model and calculator
 * assemblies, turns survey geometry into 3D values. Each test builds rows into the repository's
 * own model: a file, a track, horizontal elements and a vertical profile. It then calls
 * CalculateSelectedTracks3D with a step width and checks the sampled track points and the 3D
 * columns. The expected numbers show 3D lengths, radii and coordinates as survey values times
 * 1.001, with sampling snapped to element beginnings.
 */
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Rallavan.Mono.ModelRepository;
using Xunit;

namespace Rallavan.Tests
{
    public class TrackGeoRepositoryTests
    {
        private static IModelRepositoryTrackGeoService Repository()
        {
            // Both assemblies go into the catalog so the container can satisfy the service's
            // imports from the calculator assembly as well.
            var catalog = new AggregateCatalog(
                new AssemblyCatalog(typeof(TrackGeoModel).Assembly),
                new AssemblyCatalog(typeof(Calculator3D).Assembly));
            return new CompositionContainer(catalog).GetExportedValue<IModelRepositoryTrackGeoService>();
        }

        private static TrackGeoModel.TracksRow AddTrack(TrackGeoModel model, bool selected)
        {
            // The file row is added first so the track can refer to its Id.
            var file = model.Files.NewFilesRow();
            file.Name = "track.hst";
            model.Files.AddFilesRow(file);
            var track = model.Tracks.NewTracksRow();
            track.FileId = file.Id;
            track.Selected = selected;
            model.Tracks.AddTracksRow(track);
            return track;
        }

        private static void AddHorizontal(TrackGeoModel model, int trackId, double posBegin, double length, double radius)
        {
            // Begin and end radius are set equal, so each element has constant curvature.
            var row = model.Horizontals.NewHorizontalsRow();
            row.TrackId = trackId;
            row.PosBegin = posBegin;
            row.Length = length;
            row.RadiusBegin = radius;
            row.RadiusEnd = radius;
            model.Horizontals.Rows.Add(row);
        }

        private static void AddVertical(TrackGeoModel model, int trackId, TrackGeoModelGeoType type, double length, double radius, double slopeBegin)
        {
            var row = model.Verticals.NewVerticalsRow();
            row.TrackId = trackId;
            row.Type = (int)type;
            // Pos is always 0, so every vertical in these tests starts where the track starts.
            row.Pos = 0;
            row.Length = length;
            row.Radius = radius;
            row.SlopeBegin = slopeBegin;
            model.Verticals.Rows.Add(row);
        }

        [Fact]
        public void Calculate3DSamplesASelectedTrackAlongItsHorizontalsAndRisesWithTheSlope()
        {
            var repository = Repository();
            var model = repository.Model;
            var track = AddTrack(model, true);
            AddHorizontal(model, track.Id, 0, 10, 0);
            AddHorizontal(model, track.Id, 10, 10, 500);
            AddVertical(model, track.Id, TrackGeoModelGeoType.LIN, 20, 0, 0.01);

            repository.CalculateSelectedTracks3D(4);

            // 3D lengths are the survey values times 1.001: the curve starts at 10.01 and the whole
            // track ends at 20.02. Steps of 4 are cut short at the curve's start, so the points lie at
            // 0, 4, 8, 10.01, 14.01 and 18.01. The horizontal chain only moves along X, and the
            // straight vertical with slope 0.01 rad rises by pos * sin(0.01) = pos * 0.0099998333.
            var points = model.TrackPoints.Where(p => p.TrackId == track.Id).OrderBy(p => p.Pos3D).ToArray();
            // Four steps of 4 from 0 would give 12, but the point at 10.01 is inserted at the
            // curve start and stepping resumes from there.
            Assert.Equal(new[] { 0, 4, 8, 10.01, 14.01, 18.01 }, points.Select(p => System.Math.Round(p.Pos3D, 9)));
            Assert.Equal(new[] { 0, 4, 8, 10.01, 14.01, 18.01 }, points.Select(p => System.Math.Round(p.X3D, 9)));
            Assert.All(points, p => Assert.Equal(0, p.Y3D, 9));
            // At 10.01 the height is 10.01 * 0.0099998333 = 0.1000983317.
            Assert.Equal(new[] { 0, 0.0399993333, 0.0799986667, 0.1000983317, 0.1400976650, 0.1800969983 }, points.Select(p => System.Math.Round(p.Z3D, 10)));
            // The fourth point keeps its survey position, 10.01 / 1.001 = 10.
            Assert.Equal(10, points[3].Pos, 9);
            var curve = model.Horizontals.Single(h => h.PosBegin == 10);
            Assert.Equal(10.01, curve.PosBegin3D, 9);
            // The curve radius is scaled like the lengths: 500 * 1.001 = 500.5.
            Assert.Equal(500.5, curve.RadiusBegin3D, 9);
            // After the calculation no row, including those the test added, is left with pending
            // changes.
            Assert.Null(model.GetChanges());
        }

        [Theory]
        [InlineData(TrackGeoModelGeoType.KONVEX, -1)]
        [InlineData(TrackGeoModelGeoType.KONKAV, 1)]
        public void AVerticalCurveDropsOrRisesByTheArcHeight(TrackGeoModelGeoType type, double sign)
        {
            var repository = Repository();
            var model = repository.Model;
            var track = AddTrack(model, true);
            AddHorizontal(model, track.Id, 0, 100, 0);
            AddVertical(model, track.Id, type, 100, 1000, 0);

            // With a step of 50 the next sample would be 150, which lies past the track end, so
            // exactly three points are expected.
            repository.CalculateSelectedTracks3D(50);

            // Radius 1000: a convex curve drops, a concave one rises by 1000 * (1 - cos(pos / 1000)),
            // so 1.2497396050 at 50 and 4.9958347220 at 100; the track ends at 100.1.
            var points = model.TrackPoints.OrderBy(p => p.Pos3D).ToArray();
            Assert.Equal(new[] { 0d, 50, 100 }, points.Select(p => p.Pos3D));
            // Only the sign differs between convex and concave, so both cases share one set of
            // magnitudes.
            Assert.Equal(new[] { 0, sign * 1.2497396050, sign * 4.9958347220 }, points.Select(p => System.Math.Round(p.Z3D, 10)));
        }

        [Fact]
        public void SamplingStartsWhereBothProfilesHaveBegunAndGoesOnThroughAHorizontalGap()
        {
            var repository = Repository();
            var model = repository.Model;
            var track = AddTrack(model, true);
            // These two 5-long horizontals starting at 5 and 15 leave survey positions 0 to 5 and
            // 10 to 15 uncovered.
            AddHorizontal(model, track.Id, 5, 5, 0);
            AddHorizontal(model, track.Id, 15, 5, 0);
            AddVertical(model, track.Id, TrackGeoModelGeoType.LIN, 20, 0, 0);

            repository.CalculateSelectedTracks3D(4);

            // the horizontals begin at 5.005 and leave a gap from 10.01 to 15.015
            var points = model.TrackPoints.OrderBy(p => p.Pos3D).ToArray();
            // Sampling starts at 5.005 because the vertical begins at 0 but the first horizontal
            // only at 5.005. The point at 13.005 lies inside the gap and is still produced, then
            // 15.015 snaps to the second horizontal's start.
            Assert.Equal(new[] { 5.005, 9.005, 13.005, 15.015, 19.015 }, points.Select(p => System.Math.Round(p.Pos3D, 9)));
        }

        [Fact]
        public void SurveyCoordinatesOfFixpointsAndHorizontalBeginsGetTheir3DValues()
        {
            var repository = Repository();
            var model = repository.Model;
            var track = AddTrack(model, true);
            AddHorizontal(model, track.Id, 0, 10, 0);
            AddVertical(model, track.Id, TrackGeoModelGeoType.LIN, 10, 0, 0);
            var horizontal = model.Horizontals.Single();
            horizontal.XBegin = 100;
            horizontal.YBegin = 200;
            var target = model.FixpointsTarget.NewFixpointsTargetRow();
            target.TrackId = track.Id;
            target.X = 1000;
            target.Y = 2000;
            target.Z = 300;
            model.FixpointsTarget.Rows.Add(target);

            repository.CalculateSelectedTracks3D(5);

            // Begin coordinates scale by 1.001: 100 gives 100.1 and 200 gives 200.2, compared here
            // without rounding.
            Assert.Equal((100.1, 200.2), (horizontal.XBegin3D, horizontal.YBegin3D));
            // Fixpoint target coordinates, height included, scale the same way: 300 * 1.001 =
            // 300.3.
            Assert.Equal((1001.0, 2002.0, 300.3), (System.Math.Round(target.X3D, 9), System.Math.Round(target.Y3D, 9), System.Math.Round(target.Z3D, 9)));
        }

        [Fact]
        public void ATrackThatIsNotSelectedStaysUntouched()
        {
            var repository = Repository();
            var model = repository.Model;
            var selected = AddTrack(model, true);
            AddHorizontal(model, selected.Id, 0, 10, 0);
            AddVertical(model, selected.Id, TrackGeoModelGeoType.LIN, 10, 0, 0);
            var other = AddTrack(model, false);
            AddHorizontal(model, other.Id, 0, 10, 0);
            AddVertical(model, other.Id, TrackGeoModelGeoType.LIN, 10, 0, 0);

            repository.CalculateSelectedTracks3D(2);

            Assert.Contains(model.TrackPoints, p => p.TrackId == selected.Id);
            Assert.DoesNotContain(model.TrackPoints, p => p.TrackId == other.Id);
            // The unselected track's 3D columns are never written and stay DBNull.
            Assert.True(model.Horizontals.Single(h => h.TrackId == other.Id).IsNull("PosBegin3D"));
            Assert.True(model.Verticals.Single(v => v.TrackId == other.Id).IsNull("Pos3D"));
        }
    }
}
