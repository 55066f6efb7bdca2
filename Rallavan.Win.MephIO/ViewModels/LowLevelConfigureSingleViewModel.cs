/*
 * A MEF-exported view model, with a new instance created for each import, that holds the injected
 * low-level service and offers resource-based labels and a fixed caption.
 */
using System.ComponentModel.Composition;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Win.Infrastructure.Interfaces;

namespace Rallavan.Win.MephIO.ViewModels
{
	/// <summary>
	///       ViewModel for LowLevelConfigure for single serial port.
	/// </summary>
	[Export(typeof(LowLevelConfigureSingleViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class LowLevelConfigureSingleViewModel:IGenericViewModel
    {
		/// <summary>
		/// MEF supplies the low-level service through this constructor, and it is stored unchanged
		/// in Service.
		/// </summary>
		[ImportingConstructor]
        public LowLevelConfigureSingleViewModel(IMephApiLowLevelService lowLevelService)
        {
            Service = lowLevelService;
        }
        
        /// <summary>
        /// Label texts come from the project resources, so they follow the current UI culture.
        /// </summary>
        public string MephistoPreferenceLabel
        {
            get { return Properties.Resources.MephistoPreference; }
        }

        public string PortLabel
        {
            get { return Properties.Resources.Port; }
        }

        public string ApplyLabel
        {
            get { return Properties.Resources.Apply;}
        }

        public string Caption { get { return "Mephisto Service Low Level Single Configure"; } }

        public IMephApiLowLevelService Service { get; private set; }
    }
}
