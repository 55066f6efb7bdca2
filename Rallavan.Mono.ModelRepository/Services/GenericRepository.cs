using Rallavan.Mono.Infrastructure.Interfaces;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.ModelRepository.Services
{
    /// <summary>
    /// Shared creation policy gives every importer one instance, so all subscribers see the same
    /// Model and the same change events.
    /// </summary>
    [Export(typeof(IModelRepositoryGenericService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    class GenericRepository : IModelRepositoryGenericService
    {
        /// <summary>
        /// Håndterer Model eller data i populasjonslag.
        /// </summary>
        public GenericModel Model { get; private set; }
        
        private System.Data.DataView view; //Legger til kopling for å få til 2 vei binding

        public GenericRepository()
        {
            Model = new GenericModel();
            // The view is kept in a field so its ListChanged handler stays attached; OriginalRows
            // means only rows in their original state are in this view.
            view = new System.Data.DataView(Model.Dictonary, null, null, System.Data.DataViewRowState.OriginalRows); //Legger til kopling for å få til 2 vei binding
            view.ListChanged += (sender, e) =>
            {
                // Checked for null because no subscriber may be attached when the view raises
                // ListChanged.
                if (DictionaryChanged != null)
                    DictionaryChanged(sender, e);
            };
        }
        public event ListChangedEventHandler DictionaryChanged;
    }
}
