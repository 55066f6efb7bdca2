using System.ComponentModel;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// Serves the one shared <see cref="TrackGeoModel"/> that every import, export and device task
    /// works on. The events pass on the ListChanged of a view over each table's original rows, so
    /// they fire when changes are accepted.
    /// </summary>
    public interface IModelRepositoryTrackGeoService
    {
        TrackGeoModel Model { get; }

        /// <summary>
        /// Gives the km of a position from the track's start km (pos + startKm).
        /// </summary>
        double ModelCalculateMissingValues(double pos, double startKm);

        /// <summary>
        /// Fills the 3D columns and the TrackPoints of every track with Selected set, sampling
        /// every step metres.
        /// </summary>
        void CalculateSelectedTracks3D(double step);

        event ListChangedEventHandler FilesChanged;
        event ListChangedEventHandler TracksChanged;
        event ListChangedEventHandler HorizontalsChanged;
        event ListChangedEventHandler VerticalsChanged;
        event ListChangedEventHandler CantsChanged;
        event ListChangedEventHandler FixpointsTargetChanged;
        event ListChangedEventHandler FixpointsActualChanged;
        event ListChangedEventHandler TrackPointsChanged;
        event ListChangedEventHandler MeasureModesChanged;
    }
}
