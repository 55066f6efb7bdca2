/*
 * View model for a task that holds only a caption and turns Prism's navigation callbacks into two
 * events, so the view or other code can react when the task is shown or left.
 */
using System;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using Rallavan.Win.Infrastructure.Interfaces;

namespace Rallavan.Win.UIFramework.ViewModels
{
    [Export(typeof(TaskViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [RegionMemberLifetime(KeepAlive = true)]
    internal class TaskViewModel : IUIFrameworkTaskViewModel, INavigationAware
    {
        public TaskViewModel()
        {
        }

        public string Caption { get; set; }

        #region INavigationAware Members

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (null != OnNavigatedToView)
            {
                OnNavigatedToView();
            }
        }

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning false means an existing instance is never reused for a navigation request.
            return false;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            if (null != OnNavigatedFromView)
            {
                OnNavigatedFromView();
            }
        }

        #endregion

        public event Action OnNavigatedToView;
        public event Action OnNavigatedFromView;
    }
}
