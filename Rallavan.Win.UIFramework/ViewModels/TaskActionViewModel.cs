/*
 * Data behind a task action: caption and image for display, plus a composite command whose
 * execution runs every child command registered on it.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Commands;
using Rallavan.Win.Infrastructure.Interfaces;
using System;
using System.Windows.Media;

namespace Rallavan.Win.UIFramework.ViewModels
{
    /// <summary>
    /// NonShared creation gives each importing view a fresh instance.
    /// </summary>
    [Export(typeof(TaskActionViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal class TaskActionViewModel : IUIFrameworkTaskActionViewModel
    {
        public TaskActionViewModel()
        {
            Action = new CompositeCommand();
        }

        public CompositeCommand Action { get; private set; }
        public string Caption { get; set; }
        public ImageSource Image { get; set; }
        
    }
}
