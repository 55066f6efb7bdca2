/*
 * A MEF-exported view model, with a new instance per import, that keeps the injected low-level
 * service and a fixed caption.
 */
using System.ComponentModel.Composition;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Win.Infrastructure.Interfaces;

namespace Rallavan.Win.MephIO.ViewModels
{
	/// <summary>
	///       ViewModel for LowLevelConfigure 
	/// </summary>
	[Export(typeof(LowLevelConfigureViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
	public class LowLevelConfigureViewModel:IGenericViewModel
    {
		[ImportingConstructor]
        public LowLevelConfigureViewModel(IMephApiLowLevelService lowLevelService)
        {
            Service = lowLevelService;
        }

		public string Caption { get { return "Mephisto Service Low Level Configure"; } }

        /// <summary>
        /// Set only by the constructor; the private setter keeps other classes from replacing it.
        /// </summary>
        public IMephApiLowLevelService Service { get; private set; }
    }
}
