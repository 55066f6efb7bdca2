using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using CommonServiceLocator;

namespace RailTractor
{
    /// <summary>
    /// The service locator over the program's MEF container: an instance is the one export of the
    /// type's contract (or of the contract name given as key); more than one, or none, is an error.
    /// </summary>
    internal class MefServiceLocator : ServiceLocatorImplBase
    {
        private readonly CompositionContainer _container;

        public MefServiceLocator(CompositionContainer container)
        {
            _container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            var exports = _container.GetExports(serviceType, null, key).ToList();
            if (exports.Count == 0)
                throw new ActivationException(FormatActivationExceptionMessage(new CompositionException("Export not found"), serviceType, key));
            return exports.Single().Value;
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return _container.GetExports(serviceType, null, null).Select(e => e.Value);
        }
    }
}
