using System;
using System.Linq;
using Rallavan.Win.Infrastructure;
using System.ComponentModel.Composition;
using Rallavan.Win.UIFramework.Views;
using Rallavan.Win.UIFramework.ViewModels;
using System.Windows;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.Infrastructure.Extensions;
using System.ComponentModel.Composition.Hosting;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;
using CommonServiceLocator;

namespace Rallavan.Win.UIFramework.Services
{
	/// <summary>
	/// Shared creation policy gives one factory instance per container; BuildUI keeps no state, so
	/// calls for different use cases do not interfere.
	/// </summary>
	[Export(typeof(IUIFrameworkBuilderService)), PartCreationPolicy(CreationPolicy.Shared)]
	internal class UseCaseFactory : IUIFrameworkBuilderService
	{
		/// <summary>
		/// Only the chooser button is created up front. All other views are built the first time
		/// ShowUseCase runs (and again only if the use case view has left its region), and finetune
		/// runs after they are in their regions and before the use case is navigated to.
		/// </summary>
		public void BuildUI(UIFrameworkUseCaseDefinition useCaseDefinition, Action finetune = null)
		{
			//get region manager
			var container = ServiceLocator.Current.GetInstance<CompositionContainer>();
			var regionManagerMain = ServiceLocator.Current.GetInstance<IRegionManager>();
			
			//get us chooser button
			var chooserButtonView = ServiceLocator.Current.GetInstance<ChooserButtonView>();
			chooserButtonView.SetUiId(useCaseDefinition.Id);
			var chooserButtonVM = (ChooserButtonViewModel)chooserButtonView.DataContext;
			chooserButtonVM.Caption = useCaseDefinition.Caption;
			chooserButtonVM.Image = useCaseDefinition.Image;

			//set shuow use case command
			UseCaseView builtUseCaseView = null;
			chooserButtonVM.ShowUseCase.RegisterCommand(new DelegateCommand(() =>
			{
				if (builtUseCaseView != null && regionManagerMain.Regions["MainRegion"].Views.Contains(builtUseCaseView))
				{
					regionManagerMain.RequestNavigateRecursive<UseCaseView>(useCaseDefinition.Id);
					return;
				}
				//get us view
				var useCaseView = ServiceLocator.Current.GetInstance<UseCaseView>();
				builtUseCaseView = useCaseView;
				useCaseView.SetUiId(useCaseDefinition.Id);
				var useCaseVM = (UseCaseViewModel)useCaseView.DataContext;
				useCaseVM.Caption = useCaseDefinition.Caption;
				useCaseVM.Image = useCaseDefinition.Image;
				//get us region Manager
				var regionManagerUseCase = regionManagerMain.Regions["MainRegion"].Add(useCaseView, null, true);
				//add statusbar
				if (useCaseDefinition.StatusBar != null)
				{
					regionManagerUseCase.AddToRegion("UseCaseStatusBarRegion", useCaseDefinition.StatusBar);
				}
				//render tasks
				for (int i = 0; i < useCaseDefinition.Tasks.Count; i++)
				{
					var task = useCaseDefinition.Tasks[i];
					//get task button view
					var taskButtonView = ServiceLocator.Current.GetInstance<TaskButtonView>();
					taskButtonView.SetUiId(task.Id);
					var taskButtonViewModel = (TaskButtonViewModel)taskButtonView.DataContext;
					taskButtonViewModel.Caption = task.Caption;
					taskButtonViewModel.Image = task.Image;
					//set show task command
					taskButtonViewModel.ShowTask.RegisterCommand(new DelegateCommand(() =>
					{
						// The task id is passed to the recursive navigation as the target's ui id.
						// This relies on SetUiId having been given the same id for the task views.
						regionManagerUseCase.RequestNavigateRecursive<TaskView>(task.Id);
					}));
					//add to ui
					regionManagerUseCase.AddToRegion("TaskButtonRegion", taskButtonView);
					//set as current if it's the last task
					if (i == useCaseDefinition.Tasks.Count - 1)
					{
						//only if it's the last one, because they might add some tabs
						taskButtonView.Loaded += (s, e) => regionManagerUseCase.RequestNavigateRecursive<TaskView>(useCaseDefinition.Tasks[0].Id);
					}

					//get task view
					var taskView = ServiceLocator.Current.GetInstance<TaskView>();
					taskView.SetUiId(task.Id);
					var taskViewModel = (TaskViewModel)taskView.DataContext;
					taskViewModel.Caption = task.Caption;
					//get task view region manager
					var regionManagerTaskView = regionManagerUseCase.Regions["TaskRegion"].Add(taskView, null, true);


					taskViewModel.OnNavigatedToView += () =>
					{
						regionManagerUseCase.RequestNavigateRecursive<TaskDetailView>(task.Id);
						taskButtonViewModel.IsChecked = true;
						//reload tab if one was selected
						foreach (var tab in task.Tabs)
						{
							// GetInstanceRecursive is dereferenced without a null check, so every
							// tab of the task must have a tab button registered in this task
							// view's region manager.
							if (regionManagerTaskView.GetInstanceRecursive<TaskTabButtonViewModel>(tab.Id).IsChecked)
								regionManagerTaskView.RequestNavigateRecursive<TaskTabContentView>(tab.Id);
						}

					};
					taskViewModel.OnNavigatedFromView += () =>
					{
						taskButtonViewModel.IsChecked = false;
					};

					var taskDetailView = ServiceLocator.Current.GetInstance<TaskDetailView>();
					taskDetailView.SetUiId(task.Id);
					var taskDetailViewModel = (TaskDetailViewModel)taskDetailView.DataContext;
					taskDetailViewModel.Caption = task.Caption;
					taskDetailViewModel.Info = task.DetailInfo;
					taskDetailViewModel.Image = task.Image;
					regionManagerUseCase.AddToRegion("TaskDetailRegion", taskDetailView);

					//render actions
					foreach (var action in task.Actions)
					{
						//init view + viewModel
						var taskActionButtonView = ServiceLocator.Current.GetInstance<TaskActionView>();
						taskActionButtonView.SetUiId(action.Id);
						var taskActionViewModel = (TaskActionViewModel)taskActionButtonView.DataContext;
						taskActionViewModel.Caption = action.Caption;
						taskActionViewModel.Image = action.Image;
						taskActionViewModel.Action.RegisterCommand(action.Cmd);
						regionManagerTaskView.AddToRegion("TaskActionRegion", taskActionButtonView);
					}

					//reder tabs
					for (int j = 0; j < task.Tabs.Count; j++)
					{
						var tab = task.Tabs[j];
						//get tab button view
						//init view + viewModel
						var taskTabButtonView = ServiceLocator.Current.GetInstance<TaskTabButtonView>();
						taskTabButtonView.SetUiId(tab.Id);
						var taskTabButtonViewModel = (TaskTabButtonViewModel)taskTabButtonView.DataContext;
						taskTabButtonViewModel.Caption = tab.Caption;
						taskTabButtonViewModel.Image = tab.Image;
						//set navigation to tab
						taskTabButtonViewModel.ShowTab.RegisterCommand(new DelegateCommand(() =>
						{
							regionManagerTaskView.RequestNavigateRecursive<TaskTabContentView>(tab.Id);
						}));
						//add tab button
						regionManagerTaskView.AddToRegion("TaskTabButtonRegion", taskTabButtonView);

						//get tab content view
						var taskTabContentView = ServiceLocator.Current.GetInstance<TaskTabContentView>();
						taskTabContentView.SetUiId(tab.Id);
						var taskTabContentViewModel = (TaskTabContentViewModel)taskTabContentView.DataContext;
						taskTabContentViewModel.Caption = tab.Caption;
						//set content
						taskTabContentViewModel.Content = tab.CustomView();
						//set checked on navigate
						taskTabContentViewModel.OnNavigatedToView += () =>
						{
							// The tab button's IsChecked is changed only by navigating to or away
							// from its content. The task's OnNavigatedToView handler reads this
							// flag to restore the tab that was last selected.
							taskTabButtonViewModel.IsChecked = true;
						};
						taskTabContentViewModel.OnNavigatedFromView += () =>
						{
							taskTabButtonViewModel.IsChecked = false;
						};
						//add tab content
						regionManagerTaskView.AddToRegion("TaskTabContentRegion", taskTabContentView);
						//set first tab checked
						if (j == 0)
							regionManagerTaskView.RequestNavigateRecursive<TaskTabContentView>(task.Tabs[0].Id);

					}
				}
				if (finetune != null)
					finetune();

				//open view
				
				regionManagerMain.RequestNavigateRecursive<UseCaseView>(useCaseDefinition.Id);
			}));

			// The chooser button is registered once per BuildUI call, so calling BuildUI twice for
			// the same definition gives two chooser buttons.
			regionManagerMain.RegisterViewWithRegion("UseCaseChooserRegion", () => { return chooserButtonView; });
		}
	}
}
