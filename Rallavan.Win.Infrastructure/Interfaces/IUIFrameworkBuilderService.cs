using System;

namespace Rallavan.Win.Infrastructure.Interfaces
{
    /// <summary>
    /// Builds a use case's screens from its definition; finetune runs once they are in place.
    /// </summary>
    public interface IUIFrameworkBuilderService
    {
        void BuildUI(UIFrameworkUseCaseDefinition useCaseDefinition, Action finetune = null);
    }
}
