/*
 * Describes this module's screen layout and hands it to the UI builder service when the module
 * starts. Initialize builds a use-case definition with Status, Files and Preference tasks, whose
 * tabs resolve their views from the service locator through delegates. It then tries to add a Modi
 * tab to the Files task and ends by passing the finished definition to the imported builder
 * service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Microsoft.Practices.Prism.Modularity;
using CommonServiceLocator;
using RailTractor.UCMephistoCom.Properties;
using RailTractor.UCMephistoCom.Views;
using Rallavan.Win.Infrastructure;
using Rallavan.Win.Infrastructure.Interfaces;
using RailTractor.Infrastructure;

namespace RailTractor.UCMephistoCom
{
    /// <summary>
    /// The ModuleExport attribute lets Prism's MEF modularity find this class, and Prism then calls
    /// Initialize on it.
    /// </summary>
    [ModuleExport(typeof(UCMephistoComModule))]
    internal class UCMephistoComModule : IModule
    {
        /// <summary>
        /// MEF fills this field when it composes the module; Initialize needs it set, because its
        /// last step calls BuildUI on it.
        /// </summary>
        [Import]
        public IUIFrameworkBuilderService UIBuilderService;

        public void Initialize()
        {
            // The status bar view is resolved now, outside the try block, so a failed lookup or a
            // failed cast to FrameworkElement propagates out of Initialize.
            var usecase = new UIFrameworkUseCaseDefinition
                              {
                                  Id = "UCMephistoComModule",
                                  Caption = "MephistoCom",
                                  StatusBar = (FrameworkElement)ServiceLocator.Current.GetInstance<IStatusBarView>(),
                                  Tasks = new List<Task>
                                              {
                                                  new Task
                                                      {
                                                          // Task Ids are plain strings that later code matches
                                                          // by equality; the Files task Id must stay identical
                                                          // to the one searched for below.
                                                          Id = "UCMephistoComModule_TaskStatus",
                                                          Caption = Resources.TaskStatus,
                                                          Tabs = new List<Tab>() {
                                                              new Tab
                                                              {
                                                                  // Each CustomView delegate calls the service locator
                                                                  // each time it runs, not while this definition is
                                                                  // built.
                                                                  Caption = Resources.TaskStatusTabStatus,
                                                                  CustomView =
                                                                      () => ServiceLocator.Current.GetInstance<StatusView>()
                                                              }
                                                          }
                                                      },
                                                  new Task
                                                      {
                                                          Id = "UCMephistoComModule_TaskFiles",
                                                          Caption = Resources.TaskFiles,
                                                          Tabs = new List<Tab>() {
                                                              new Tab
                                                              {
                                                                  // This Files tab is always present; the Modi tab is
                                                                  // added after it only when its view resolves.
                                                                  Caption = Resources.TaskFilesTabFiles,
                                                                  CustomView = () => ServiceLocator.Current.GetInstance<FilesView>()
                                                              }
                                                          }
                                                      },
                                                  new Task
                                                      {
                                                          Id = "UCMephistoComModule_TaskPreference",
                                                          Caption = Resources.TaskPreference,
                                                          Tabs = new List<Tab>() 
                                                          {
                                                              new Tab
                                                              {
                                                                  // Only this tab is given an Id; the other tabs carry
                                                                  // just a caption and a view delegate.
                                                                  Id = "UCMephistoComModule_TaskPreference_TabCommunication",
                                                                  Caption = Resources.TaskPreferenceTabCommunication,
                                                                  CustomView = () => (FrameworkElement)ServiceLocator.Current.GetInstance<IMephIOLowLevelConfigureSingleView>()
                                                              },
                                                              new Tab
                                                              {
                                                                  Caption = Resources.TaskPreferenceTabLanguage,
                                                                  CustomView = () => ServiceLocator.Current.GetInstance<LanguageView>()
                                                              }
                                                          }
                                                      }
                                              }
                              };

            // Anything that fails in this block is caught and ignored, so startup carries on and
            // the Files task shows only its Files tab.
            try
            {
                // Unlike the other views, the Modi view is resolved once, right here, and its
                // delegate returns that same captured object each time.
                var viewModi = (FrameworkElement)ServiceLocator.Current.GetInstance<IModiView>();
                // If Find returns no task because the Id strings differ, the Tabs access throws,
                // and the empty catch below quietly drops the Modi tab.
                if (viewModi != null)
                    usecase.Tasks.Find(t => t.Id == "UCMephistoComModule_TaskFiles").Tabs.Add(
                        new Tab
                        {
                            Caption = "Modi",
                            CustomView = () => viewModi
                        });
            }
            catch (Exception)
            {

            }

            // BuildUI runs last, so the definition it receives already holds the Modi tab when
            // that tab could be added.
            UIBuilderService.BuildUI(usecase, null);
        }
    }
}
