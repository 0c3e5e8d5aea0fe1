using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.Views;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Data.Models;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    /// <summary>
    /// Viewmodel pro Page: MyWorkPage
    /// </summary>
    public class MyWorkViewModel : CancellationViewModel
    {
        #region Private fields

        /// <summary>
        /// Protected default value
        /// </summary>
        protected IDItem<int> allProject = new IDItem<int>(-1, "All".LocalizeResx());

        /// <summary>
        /// Protected default value
        /// </summary>
        protected Backend.Models.Searching.Version defaultVersion = new Backend.Models.Searching.Version(-1, "All".LocalizeResx());

        /// <summary>
        /// Protected default value
        /// </summary>
        protected Backend.Models.Searching.Category defaultCategory = new Backend.Models.Searching.Category(-1, "All".LocalizeResx());

        /// <summary>
        ///  current search parameters
        /// </summary>
        private SearchParameters searchParameters;

        /// <summary>
        ///  Current project
        /// </summary>
        private Backend.Models.Searching.Project currentProject;


        /// <summary>
        /// Selected version field
        /// </summary>
        private Backend.Models.Searching.Version selectedVersion;


        /// <summary>
        /// Selected category field
        /// </summary>
        private Backend.Models.Searching.Category selectedCategory;


        /// <summary>
        /// bool value represents if the project is selected
        /// </summary>
        private bool isProjectSelected;



        /// <summary>
        /// Item bound to the project picker; every assignment goes through the property setter,
        /// which runs SelectedProjectChanged.
        /// </summary>
        private IDItem<int> projectSelectedIdItem;

        /// <summary>
        /// Always holds the "All" entry at index 0, since the setter inserts it into each list
        /// assigned.
        /// </summary>
        private List<IDItem<int>> allProjectIdItems;

        private List<Backend.Models.Searching.State> states;

        private List<Backend.Models.Searching.Version> versions;

        private List<Backend.Models.Searching.Category> categories;

        private string selectedStatesText;

        #endregion

        #region Events


        /// <summary>
        /// FilterChanged event
        /// </summary>
        public event EventHandler<SearchParameters> FilterChanged;

        #endregion

        /// <summary>
        /// The given parameters are kept by reference and changed in place by every filter
        /// property, so the caller's object reflects every edit.
        /// </summary>
        public MyWorkViewModel(SearchParameters defaultParams)
        {
            // prepare commands
            SearchCommand = new Command(SearchCommand_Execute);
            RefreshCommand = new Command(RefreshCommand_Execute);
            // Clearing the filter resets text, states, category and version but keeps the selected
            // project.
            ClearFilterCommand = new Command(SetDefaults);
            
            searchParameters = defaultParams;
        }

        #region Methods

        /// <summary>
        ///  States selected command 
        /// </summary>
        /// <param name="selectedIndexes"></param>
        public void StatesSelected(List<bool> selectedIndexes)
        {
            // empty list for the selecetd states
            searchParameters.States = new List<string>();
            // if nothing is selected or everything is selected
            if (selectedIndexes.All(item => item is true) || selectedIndexes.All(item => item is false))
            {
                // save selected indexes
                SelectedStatesIndexes = selectedIndexes;
                // add all possible states
                for(int i = 0; i < selectedIndexes.Count; i++)
                {
                    // States is indexed by position, so selectedIndexes must have exactly as many
                    // entries as States; a longer list throws.
                    searchParameters.States.Add(States[i].ID);
                }
                // set appropriate text
                SelectedStatesText = "All".LocalizeResx();
            }
            else  //  only some states are selected
            {
                // save selected indexes
                SelectedStatesIndexes = selectedIndexes;

                // Starts empty so the loop below can append "Name, " per selected state; the
                // trailing ", " is then removed.
                SelectedStatesText = "";

                // for every bool value
                for (int i = 0; i < selectedIndexes.Count; i++)
                {
                    // if the value is true
                    if (selectedIndexes[i])
                    {
                        // add respective state to the selected states
                        searchParameters.States.Add(States[i].ID);
                        // add respective text to output
                        SelectedStatesText += States[i].DisplayName + ", ";
                    }
                }

                // delete last ", "
                SelectedStatesText = SelectedStatesText.Remove(selectedStatesText.Length - 2, 2);
            }

            
        }

        /// <summary>
        /// Loads all Projects and States
        /// </summary>
        /// <returns></returns>
        protected override async Task<bool> LoadDataInternal()
        {
            // Passes false to LoadData, so the manager's loads are called with reloadData false
            // rather than forcing a reload.
            return await LoadData(false);    
        }

        /// <summary>
        /// Returns true only if both projects and states loaded. Passing true reselects the current
        /// project instead of the one from the search parameters.
        /// </summary>
        private async Task<bool> LoadData(bool reloadData)
        {
            // initialize project manager
            var mng = new ProjectManager();

            // initialize IDitem list
            AllProjectIdItems = new List<IDItem<int>>();

            // default result
            bool result = false;

            // assistant
            using (var asistant = new ManagerAssistant(this, mng, "RequestSearch_Loading".LocalizeResx()))
            {
                // If we were able to load list of projects
                var projects = await mng.LoadAllProjectItems(reloadData);
                // A null result counts as a failed load; the list then keeps only the "All" entry.
                if(projects != null)
                {
                    // save all project id items
                    AllProjectIdItems = projects.Select((a) => a as IDItem<int>).ToList();
                    // set result value to true
                    result = true;
                }
                
                // if we were able to get projects
                if (result)
                {
                    // load all states
                    States = await mng.LoadStates(reloadData);

                    // States must be loaded before SetDefaultSelectedStates, which indexes into
                    // States.
                    if(States is null)
                    {
                        // if we did not loaded states set result to false
                        result = false;
                    }
                    else
                    {
                        // States from the search parameters are kept on first load; with none,
                        // nothing is checked, which StatesSelected treats as all states.
                        SetDefaultSelectedStates(false);
                        
                        // Setting ProjectSelectedIdItem triggers SelectedProjectChanged. If no
                        // item matches, it becomes null and that handler does nothing. A reload
                        // keeps the filter's project, or "All" when it has none.
                        if(reloadData)
                            ProjectSelectedIdItem = AllProjectIdItems.FirstOrDefault((item) => item.ID == (searchParameters.Project ?? allProject.ID));
                        else
                            ProjectSelectedIdItem = AllProjectIdItems.FirstOrDefault((item) => item.ID == (searchParameters.Project ?? UserManager.Instance.CurrentUser.UserProjectId));
                        
                    }
                }
            }

            return result;

        }

        /// <summary>
        /// Builds one flag per entry in States. forceDefault ignores the saved states and clears
        /// every flag, so the filter falls back to "All".
        /// </summary>
        private void SetDefaultSelectedStates(bool forceDefault)
        {
            // Read before StatesSelected replaces the list, so the previous selection decides the
            // new flags.
            var defaultStates = searchParameters.States;
            SelectedStatesIndexes = new List<bool>();
            // set default
            if (defaultStates?.Count > 0 && !forceDefault)
            {
                for (int i = 0; i < States.Count; i++)
                {
                    SelectedStatesIndexes.Add(defaultStates.Contains(States[i].ID));
                }
            }
            else
            {
                for (int i = 0; i < States.Count; i++)
                {
                    SelectedStatesIndexes.Add(false);
                }
            }

            // Rebuilds searchParameters.States and the summary text from the new flags.
            StatesSelected(SelectedStatesIndexes);
        }

        /// <summary>
        /// Method which handles comsume callings from search combobox
        /// </summary>
        public async void SelectedProjectChanged()
        {
            // A null selection, such as no match after loading, leaves the filter unchanged.
            if (ProjectSelectedIdItem != null)
            {
                // if he selected all projects
                if(ProjectSelectedIdItem.ID == allProject.ID)
                {
                    // Choosing "All" drops project-specific filters; version and category reset to
                    // their "All" entries, which clears their search values.
                    IsProjectSelected = false;
                    SelectedVersion = defaultVersion;
                    SelectedCategory = defaultCategory;
                    Text = "";
                    searchParameters.Project = null;
                }
                // if he selected a specific project
                else
                {
                    // The specific project is loaded into DataManager first if needed, then read
                    // from it to get versions and categories.
                    IsProjectSelected = true;
                    var mng = new ProjectManager();
                    Backend.Models.Searching.Project loadedProject;
                    using (var asistant = new ManagerAssistant(this, mng, "RequestSearch_Loading".LocalizeResx()))
                    {
                        // get selected project
                        loadedProject = (await mng.LoadAllProjectItems(false)).Where(a => a.ID == ProjectSelectedIdItem.ID).FirstOrDefault();

                        // if project is already in memory there's nothing to do
                        if (!DataManager.ProjectLoaded(loadedProject.ID))
                        {
                            // if project is not loaded, load it
                            await mng.LoadProject(loadedProject.ID, false);
                        }
                    }
                    // new denormalized project
                    currentProject = DataManager.GetProjects().Where(a => a.ID == ProjectSelectedIdItem.ID).FirstOrDefault();
                    // get versions and categories of denormalized project
                    Versions = currentProject.Versions?.ToList() ?? new List<Backend.Models.Searching.Version>();
                    // Versions and Categories insert their "All" entry in the setter, so a project
                    // without a list gets an empty one.
                    Categories = currentProject.Categories?.ToList() ?? new List<Backend.Models.Searching.Category>();

                    // yield to update the UI
                    await Task.Yield();

                    // Compared before searchParameters.Project is overwritten below, so a return
                    // to the same project keeps its text, version and category.
                    if (searchParameters.Project == currentProject.ID)
                    {
                     
                        {
                            // the project is the one of the search parameters, so keep its filter values
                            Text = searchParameters.Text;
                            // set the correct version and category
                            SelectedCategory = Categories.Where(x => x.ID == searchParameters.Category).FirstOrDefault() ?? defaultCategory;
                            // Falls back to "All" when the saved version is not among this
                            // project's versions.
                            SelectedVersion = Versions.Where(x => x.ID == searchParameters.Version).FirstOrDefault() ?? defaultVersion;
                        }
                    }
                    else
                    {
                        // A different project gets fresh filters, since versions and categories
                        // belong to one project.
                        SetDefaults();
                    }
                    // set current project filter to denormalized project
                    searchParameters.Project = currentProject.ID;
                }
            }
        }

        /// <summary>
        /// Also reached from ClearFilterCommand; the project filter is left as it is.
        /// </summary>
        private void SetDefaults()
        {
            Text = "";
            SetDefaultSelectedStates(true);
            SelectedCategory = defaultCategory;
            SelectedVersion = defaultVersion;
        }

        #endregion

        #region Properties


        /// <summary>
        /// Font source for clear filter icon
        /// </summary>
        public string MaterialIconsFont => Device.RuntimePlatform == Device.iOS ? "Material Icons" : "fonts/materialFont.ttf#";

        /// <summary>
        /// Font image source of Clear Filter Icon
        /// </summary>
        public FontImageSource ClearFilterIcon => new FontImageSource
        {
            FontFamily = MaterialIconsFont,
            Size = 24,
            Glyph = "\uE14C",
            Color = (Color)Application.Current.Resources["PrimaryTextColor"],
        };


        /// <summary>
        /// ForProperty
        /// </summary>
        public List<bool> SelectedStatesIndexes { get; private set; }


        /// <summary>
        /// Gets or Sets the Property
        /// </summary>
        public Backend.Models.Searching.Version SelectedVersion
        {
            get => selectedVersion;
            set
            {
                // Null values are ignored, so a picker that clears its selection does not wipe the
                // filter.
                if (value != null)
                {
                    selectedVersion = value;
                    // The "All" entry (ID -1) maps to null, meaning no version filter.
                    searchParameters.Version = value.ID != defaultVersion.ID ? (int?)value.ID : null;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Property
        /// </summary>
        public Backend.Models.Searching.Category SelectedCategory
        {
            get => selectedCategory;
            set
            {
                if (value != null)
                {
                    selectedCategory = value;
                    // The "All" entry (ID -1) maps to null, meaning no category filter.
                    searchParameters.Category = value.ID != defaultCategory.ID ? (int?)value.ID : null;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Property
        /// </summary>
        public bool IsProjectSelected
        {
            get => isProjectSelected;
            set
            {
                isProjectSelected = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Project list
        /// </summary>
        public IDItem<int> ProjectSelectedIdItem
        {
            get { return projectSelectedIdItem; }
            set
            {
                projectSelectedIdItem = value;
                OnPropertyChanged();
                // Runs on every assignment, including the ones made while loading, and is
                // fire-and-forget because the handler is async void.
                SelectedProjectChanged();
            }
        }

        /// <summary>
        /// Project list
        /// </summary>
        public List<IDItem<int>> AllProjectIdItems
        {
            get => allProjectIdItems;
            set
            {
                allProjectIdItems = value;
                // Changes the assigned list in place by putting "All" first; the value must not be
                // null.
                allProjectIdItems.Insert(0, allProject);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// State list
        /// </summary>
        public List<Backend.Models.Searching.State> States
        {
            get => states;
            set { states = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Version list
        /// </summary>
        public List<Backend.Models.Searching.Version> Versions
        {
            get => versions;
            set
            {
                versions = value;
                // Changes the assigned list in place; a null value throws here.
                versions.Insert(0, defaultVersion);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Category list
        /// </summary>
        public List<Backend.Models.Searching.Category> Categories
        {
            get => categories;
            set
            {
                categories = value;
                // Changes the assigned list in place; a null value throws here.
                categories.Insert(0, defaultCategory);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Description field
        /// </summary>
        public string Text
        {
            // Reads and writes the search parameters directly; there is no separate field.
            get => searchParameters.Text;
            set { searchParameters.Text = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// States Selection
        /// </summary>
        public string SelectedStatesText
        {
            get => selectedStatesText;
            set { selectedStatesText = value; OnPropertyChanged(); }
        }


        /// <summary>
        /// ForProperty
        /// </summary>
        public ICommand ClearFilterCommand { get; set; }

        public ICommand SearchCommand { get; set; }
        public ICommand RefreshCommand { get; set; }
        /// <summary>
        /// Reloads with reloadData true and keeps the current project selected.
        /// </summary>
        private async void RefreshCommand_Execute()
        {
            await LoadData(true);
        }


        #endregion



        #region Commands

        /// <summary>
        /// Subscribers get the same parameters object this view model keeps changing, and the page
        /// is closed afterwards.
        /// </summary>
        private async void SearchCommand_Execute()
        {
            FilterChanged?.Invoke(this, searchParameters);

            await SkeletonMasterDetailPage.RootNavigationPage.PopAsync();
        }

        #endregion


    }
}
