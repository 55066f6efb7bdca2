/*
 * Wraps any FrameworkElement as tab content and forwards Prism navigation callbacks to it: first
 * to the element itself, then to its DataContext, then to listeners of the matching event.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using System;
using Microsoft.Practices.Prism.Regions;
using System.Windows;

namespace Rallavan.Win.UIFramework.ViewModels
{
    [Export(typeof(TaskTabContentViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal class TaskTabContentViewModel : IUIFrameworkTaskTabContentViewModel, INavigationAware
    {
        public TaskTabContentViewModel()
        {
        }

        /// <summary>
        /// Content may be null; every forwarding step checks for that before use.
        /// </summary>
        public FrameworkElement Content { get; set; }
        public string Caption { get; set; }

        bool _isActive;

        #region INavigationAware Members

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (null != Content && Content is INavigationAware)
            {
                ((INavigationAware)Content).OnNavigatedTo(navigationContext);
            }
            // A DataContext of this type is skipped; if it were this same object, forwarding would
            // re-enter this method endlessly.
            if (null != Content && null != Content.DataContext && !(Content.DataContext is TaskTabContentViewModel) && Content.DataContext is INavigationAware)
            {
                ((INavigationAware)Content.DataContext).OnNavigatedTo(navigationContext);
            }
            // Handlers run last, after the content and its DataContext have been notified.
            if (null != OnNavigatedToView)
            {
                OnNavigatedToView();
            }
        }

        /// <summary>
        /// Returning false tells Prism never to reuse this instance for a navigation request, so a
        /// new view is resolved instead.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return false;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            if (null != Content && Content is INavigationAware)
            {
                ((INavigationAware)Content).OnNavigatedFrom(navigationContext);
            }
            if (null != Content && null != Content.DataContext && !(Content.DataContext is TaskTabContentViewModel) && Content.DataContext is INavigationAware)
            {
                ((INavigationAware)Content.DataContext).OnNavigatedFrom(navigationContext);
            }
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
