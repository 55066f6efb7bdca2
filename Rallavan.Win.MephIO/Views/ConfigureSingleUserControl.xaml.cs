/*
 * Lets the user pick a driver and one of its configurations for the engine given as DataContext,
 * and remembers both choices in application settings. Choosing a driver rescans its configurations
 * into the config list. Whenever either list's items change, the entry whose name matches the
 * saved setting is selected again. When the DataContext is set, the saved driver and config are
 * looked up directly on the engine and selected there, without waiting for the lists. Start
 * applies and saves the current pair, and Stop halts the engine.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Win.MephIO.Views
{
    /// <summary>
    /// Interaction logic for ConfigureSingleUserControl.xaml
    /// </summary>
    public partial class ConfigureSingleUserControl : UserControl, INotifyPropertyChanged
    {
        private const bool RestoreEnabled = true;
        public ConfigureSingleUserControl()
        {
            // InitializeComponent must run first so the list boxes exist. Their Items change
            // events then restore the saved selection after each repopulation, such as when Scan
            // assigns a new ItemsSource.
            InitializeComponent();
            ((INotifyCollectionChanged)DriverListBox.Items).CollectionChanged+= ConfigureSingleUserControl_CollectionChanged;
            ((INotifyCollectionChanged)ConfigListBox.Items).CollectionChanged+= ConfigureSingleUserControl_CollectionChanged1;
        }

        private void ConfigureSingleUserControl_CollectionChanged1(object sender, NotifyCollectionChangedEventArgs e)
        {
            TryRestoreConfig();
        }

        private void ConfigureSingleUserControl_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            TryRestoreDriver();
        }


        private void Start(object sender, RoutedEventArgs e)
        {
            var engine = DataContext as IMephApiIOEngine;
            var driver = DriverListBox.SelectedItem as IDriver;
            var config = ConfigListBox.SelectedItem as IMephApiConfig;
            // Nothing is applied or saved unless engine, driver and config are all present; the
            // names are saved only after SelectConfig returns.
            if (engine!=null && driver!=null && config !=null)
            {
                engine.SelectConfig(config);
                Properties.Settings.Default.SelectedDriver = driver.Name;
                Properties.Settings.Default.SelectedConfig = config.UniqueName;
                Properties.Settings.Default.Save();
            }
        }

        private void Stop(object sender, RoutedEventArgs e)
        {
            var engine = DataContext as IMephApiIOEngine;
            if (engine!=null)
            {
                engine.Stop();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void DriverListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Scan();
        }

        private void ConfigListBox_DropDownOpened(object sender, EventArgs e)
        {
            Scan();
        }

        private void TryRestoreDriver()
        {
            foreach (var o in DriverListBox.Items)
            {
                // The loop does not stop at a match, so if several items share the saved name the
                // last one stays selected.
                if ((o as IDriver)?.Name == Properties.Settings.Default.SelectedDriver)
                {
                    DriverListBox.SelectedItem = o;
                }
            }
        }

        private void TryRestoreConfig()
        {
            foreach (var o in ConfigListBox.Items)
            {
                if ((o as IMephApiConfig)?.UniqueName == Properties.Settings.Default.SelectedConfig)
                {
                    ConfigListBox.SelectedItem = o;
                }
            }
        }

        /// <summary>
        /// Runs when the driver selection changes or the config drop-down opens; the new
        /// ItemsSource changes ConfigListBox.Items, which in turn runs TryRestoreConfig.
        /// </summary>
        private void Scan()
        {
            var driver = DriverListBox.SelectedItem as IDriver;
            if (driver!=null)
            {
                driver.RecheckAvailableConfig();
                ConfigListBox.ItemsSource = driver.AvailableConfigs;
            }
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var engine = DataContext as IMephApiIOEngine;
            if (engine == null)
            {
                return;
            }
            // SelectConfig is called for every config of every driver whose names match the saved
            // settings; when nothing matches, the engine is left unchanged.
            foreach (var driver in engine.Drivers)
            {
                if (driver?.Name == Properties.Settings.Default.SelectedDriver)
                {
                    driver.RecheckAvailableConfig();
                    foreach (var config in driver.AvailableConfigs)
                    {
                        if (config?.UniqueName == Properties.Settings.Default.SelectedConfig)
                        {
                            engine.SelectConfig(config);
                        }
                    }
                }
            }
        }
    }
}
