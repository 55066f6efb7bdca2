using Rallavan.Mono.Infrastructure.Interfaces;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.ModelRepository.Services
{
    /// <summary>
    /// Shared creation policy makes one repository per container, so every importer works on the
    /// same track geometry tables.
    /// </summary>
    [Export(typeof(IModelRepositoryTrackGeoService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    class TrackGeoRepository : IModelRepositoryTrackGeoService
    {
        /// <summary>
        /// Håndterer Model eller data i populasjonslag.
        /// </summary>
        public TrackGeoModel Model { get; private set; }

        private System.Data.DataView _files; //Legger til kopling for å få til 2 vei binding
        private System.Data.DataView _tracks; //Legger til kopling for å få til 2 vei binding
        private System.Data.DataView _horizontals; //Legger til kopling for å få til 2 vei binding
        private System.Data.DataView _verticals; //Legger til kopling for å få til 2 vei binding
        private System.Data.DataView _cants; //Legger til kopling for å få til 2 vei binding
        private System.Data.DataView _fixpointsTarget; //Legger til kopling for å få til 2 vei binding
        private System.Data.DataView _fixpointsActual; //Legger til kopling for å få til 2 vei binding
        private System.Data.DataView _trackPoints; //Legger til kopling for å få til 2 vei binding
        private System.Data.DataView _measureModes; //Legger til kopling for å få til 2 vei binding

        /// <summary>
        /// Each table gets its own view whose ListChanged is passed on through the matching event,
        /// so consumers can subscribe per table without holding the views.
        /// </summary>
        public TrackGeoRepository()
        {
            Model = new TrackGeoModel();

            // The views must be stored in fields; a view kept only by a local could be collected
            // and its notifications would stop.
            _files = new System.Data.DataView(Model.Files, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            // The event is read at raise time, so subscribers added after construction still get
            // notified; with none attached the change is dropped.
            _files.ListChanged += (sender, e) => { if (FilesChanged != null) FilesChanged(sender, e); };
            _tracks = new System.Data.DataView(Model.Tracks, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            _tracks.ListChanged += (sender, e) => { if (TracksChanged != null) TracksChanged(sender, e); };
            _horizontals = new System.Data.DataView(Model.Horizontals, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            _horizontals.ListChanged += (sender, e) => { if (HorizontalsChanged != null) HorizontalsChanged(sender, e); };
            _verticals = new System.Data.DataView(Model.Verticals, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            _verticals.ListChanged += (sender, e) => { if (VerticalsChanged != null) VerticalsChanged(sender, e); };
            _cants = new System.Data.DataView(Model.Cants, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            _cants.ListChanged += (sender, e) => { if (CantsChanged != null) CantsChanged(sender, e); };
            // Target and actual fixpoints are separate tables with separate events, so a change to
            // one never raises the other.
            _fixpointsTarget = new System.Data.DataView(Model.FixpointsTarget, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            _fixpointsTarget.ListChanged += (sender, e) => { if (FixpointsTargetChanged != null) FixpointsTargetChanged(sender, e); };
            _fixpointsActual = new System.Data.DataView(Model.FixpointsActual, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            _fixpointsActual.ListChanged += (sender, e) => { if (FixpointsActualChanged != null) FixpointsActualChanged(sender, e); };
            _trackPoints = new System.Data.DataView(Model.TrackPoints, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            _trackPoints.ListChanged += (sender, e) => { if (TrackPointsChanged != null) TrackPointsChanged(sender, e); };
            _measureModes = new System.Data.DataView(Model.MeasureModes, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            _measureModes.ListChanged += (sender, e) => { if (MeasureModesChanged != null) MeasureModesChanged(sender, e); };
        }

        /// <summary>
        /// Adds the position to the start chainage, for example pos 250.0 with startKm 1200.0 gives
        /// 1450.0; both must be in the same unit.
        /// </summary>
        public double ModelCalculateMissingValues(double pos, double startKm)
        {
            return pos + startKm;
        }

        /// <summary>
        /// Runs the 3D calculation on the shared Model; step is passed on unchanged to the
        /// calculator.
        /// </summary>
        public void CalculateSelectedTracks3D(double step)
        {
            Calculator3D.CalculateSelectedTracks3D(Model, step);
        }

        public event ListChangedEventHandler FilesChanged;
        public event ListChangedEventHandler TracksChanged;
        public event ListChangedEventHandler HorizontalsChanged;
        public event ListChangedEventHandler VerticalsChanged;
        public event ListChangedEventHandler CantsChanged;
        public event ListChangedEventHandler FixpointsTargetChanged;
        public event ListChangedEventHandler FixpointsActualChanged;
        public event ListChangedEventHandler TrackPointsChanged;
        public event ListChangedEventHandler MeasureModesChanged;
    }
}
