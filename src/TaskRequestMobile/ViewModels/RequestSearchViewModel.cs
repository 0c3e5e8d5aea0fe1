/*
 * Backs a request search filter screen: it loads the project list, severities and states, and when
 * a project is picked it loads that project's categories, versions, sources and users into
 * pickers. Each picker setter writes its choice straight into one shared SearchParameters object,
 * turning the localized All entries into null so that filter is left open. States are chosen
 * through a list of booleans kept in step with States by index, which StatesSelected turns into
 * state IDs and a display text. LoadData must fill States before any state selection runs, and the
 * Search command hands the parameters to FilterChanged and then leaves the page.
 */
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Data.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    public class RequestSearchViewModel : CancellationViewModel
    {
        #region General

        /// <summary>
        /// Sentinel All entries placed at the head of each picker list; ID -1 (null for severity)
        /// marks them, and the selection setters turn a match on that ID into a null search
        /// parameter.
        /// </summary>
        protected Backend.Models.Searching.Version defaultVersion = new Backend.Models.Searching.Version(-1, "All".LocalizeResx());
        protected Source defaultSource = new Source(-1, "All".LocalizeResx());
        protected ProjectUser defaultUser = new ProjectUser(-1, "All".LocalizeResx());
        protected Category defaultCategory = new Category(-1, "All".LocalizeResx());
        protected Severity defaultSeverity = new Severity(null, "All".LocalizeResx());

        /// <summary>
        /// Keeps the given parameters as the object every filter setter writes to and that Search
        /// passes on; the hidden-state choices are fixed, with null standing for All.
        /// </summary>
        public RequestSearchViewModel(SearchParameters defaultParams)
        {
            searchParameters = defaultParams;
            Search_Command = new Command(Search_Execute);
            RefreshCommand = new Command(Refresh_Execute);
            ClearFilterCommand = new Command(SetDefaults);
            IsHiddenSelection = new List<IsHidden>()
            {
                new IsHidden(null, "All".LocalizeResx()),
                new IsHidden(false, "No".LocalizeResx()),
                new IsHidden(true, "Yes".LocalizeResx()),
            };
        }

        #endregion General

        #region Filter

        private List<IDItem<int>> allProjectIdItems;

        private IDItem<int> projectSelectedIdItem;

        /// <summary>
        /// Project whose lists fill the pickers; set in SelectedProjectChanged and read by a
        /// refresh to select the same project again.
        /// </summary>
        private Project currentProject;
        private SearchParameters searchParameters;
        private List<Category> categories;
        private List<Severity> severities;
        private List<Backend.Models.Searching.Version> versions;
        private List<ProjectUser> projectUsers;
        private List<Source> sources;
        private List<State> states;

        /// <summary>
        /// Raised by Search with the current parameters.
        /// </summary>
        public event EventHandler<SearchParameters> FilterChanged;

        private string selectedStatesText;

        public string SelectedStatesText
        {
            get { return selectedStatesText; }
            set
            {
                selectedStatesText = value;
                OnPropertyChanged(nameof(SelectedStatesText));
            }
        }

        /// <summary>
        /// One flag per entry of States, matched by index; true means that state is checked.
        /// </summary>
        public List<bool> SelectedStatesIndexes;

        /// <summary>
        /// Reloads project data only when a different item is assigned; assigning the same
        /// reference does nothing.
        /// </summary>
        public IDItem<int> ProjectSelectedIdItem
        {
            get { return projectSelectedIdItem; }
            set
            {
                if (projectSelectedIdItem != value)
                {
                    projectSelectedIdItem = value;
                    OnPropertyChanged(nameof(ProjectSelectedIdItem));

                    SelectedProjectChanged();
                }
            }
        }

        public List<IDItem<int>> AllProjectIdItems
        {
            get { return allProjectIdItems; }
            set
            {
                allProjectIdItems = value;

                OnPropertyChanged(nameof(AllProjectIdItems));
            }
        }

        /// <summary>
        /// Each list setter inserts the matching All entry at index 0 of the assigned list itself;
        /// a null list stays null and gets no entry.
        /// </summary>
        public List<Category> Categories
        {
            get { return categories; }
            set
            {
                categories = value;
                categories?.Insert(0, defaultCategory);

                OnPropertyChanged(nameof(Categories));
            }
        }

        public List<Severity> Severities
        {
            get { return severities; }
            set
            {
                severities = value;
                severities?.Insert(0, defaultSeverity);

                OnPropertyChanged(nameof(Severities));
            }
        }

        public List<Backend.Models.Searching.Version> Versions
        {
            get { return versions; }
            set
            {
                versions = value;
                versions?.Insert(0, defaultVersion);

                OnPropertyChanged(nameof(Versions));
            }
        }

        public List<ProjectUser> ProjectUsers
        {
            get { return projectUsers; }
            set
            {
                projectUsers = value;
                projectUsers?.Insert(0, defaultUser);

                OnPropertyChanged(nameof(ProjectUsers));
            }
        }

        public List<Source> Sources
        {
            get { return sources; }
            set
            {
                sources = value;
                sources?.Insert(0, defaultSource);

                OnPropertyChanged(nameof(Sources));
            }
        }

        /// <summary>
        /// Fixed at construction; index 0 is the All entry that resets fall back to.
        /// </summary>
        public List<IsHidden> IsHiddenSelection { get; set; }

        /// <summary>
        /// Unlike the other lists, this one gets no All entry, so its indexes line up one to one
        /// with SelectedStatesIndexes.
        /// </summary>
        public List<State> States
        {
            get { return states; }
            set
            {
                states = value;
                OnPropertyChanged(nameof(States));
            }
        }

        public int? IdSearch
        {
            get { return searchParameters.Id; }
            set
            {
                searchParameters.Id = value;
                OnPropertyChanged(nameof(IdSearch));
            }
        }

        public string Text
        {
            get { return searchParameters.Text; }
            set
            {
                searchParameters.Text = value;
                OnPropertyChanged(nameof(Text));
            }
        }

        private Severity selectedSeverity;

        /// <summary>
        /// Null assignments are ignored, keeping the earlier selection and parameter. Since the
        /// default severity's ID is null, the stored parameter is the chosen ID, and null for All.
        /// </summary>
        public Severity SelectedSeverity
        {
            get { return selectedSeverity; }
            set
            {
                if (value != null)
                {
                    selectedSeverity = value;
                    searchParameters.Severity = value.ID == defaultSeverity.ID ? null : value.ID;
                    OnPropertyChanged(nameof(SelectedSeverity));
                }
            }
        }

        private Backend.Models.Searching.Version selectedVersion;

        /// <summary>
        /// Turns the -1 sentinel into null: choosing All stores Version = null, while a version
        /// with ID 7 stores 7. The category, source and user setters below follow the same rule and
        /// also ignore null.
        /// </summary>
        public Backend.Models.Searching.Version SelectedVersion
        {
            get { return selectedVersion; }
            set
            {
                if (value != null)
                {
                    selectedVersion = value;
                    searchParameters.Version = value.ID == defaultVersion.ID ? null : (int?)value.ID;
                    OnPropertyChanged(nameof(SelectedVersion));
                }
            }
        }

        private Category selectedCategory;

        public Category SelectedCategory
        {
            get { return selectedCategory; }
            set
            {
                if (value != null)
                {
                    selectedCategory = value;
                    searchParameters.Category = value.ID == defaultCategory.ID ? null : (int?)value.ID;
                    OnPropertyChanged(nameof(SelectedCategory));
                }
            }
        }

        private Source selectedSource;

        public Source SelectedSource
        {
            get { return selectedSource; }
            set
            {
                if (value != null)
                {
                    selectedSource = value;
                    searchParameters.Source = value.ID == defaultSource.ID ? null : (int?)value.ID;
                    OnPropertyChanged(nameof(SelectedSource));
                }
            }
        }

        private ProjectUser selectedUserAssigned;

        /// <summary>
        /// Assigned and inserting user both pick from ProjectUsers and share the same default
        /// entry.
        /// </summary>
        public ProjectUser SelectedUserAssigned
        {
            get { return selectedUserAssigned; }
            set
            {
                if (value != null)
                {
                    selectedUserAssigned = value;
                    searchParameters.UserAssigned = value.ID == defaultUser.ID ? null : (int?)value.ID;
                    OnPropertyChanged(nameof(SelectedUserAssigned));
                }
            }
        }

        private ProjectUser selectedUserInsert;

        public ProjectUser SelectedUserInsert
        {
            get { return selectedUserInsert; }
            set
            {
                if (value != null)
                {
                    selectedUserInsert = value;
                    searchParameters.UserInsert = value.ID == defaultUser.ID ? null : (int?)value.ID;
                    OnPropertyChanged(nameof(SelectedUserInsert));
                }
            }
        }

        private IsHidden isHiddenSelected;

        public IsHidden IsHiddenSelected
        {
            get { return isHiddenSelected; }
            set
            {
                if (value != null)
                {
                    isHiddenSelected = value;

                    // Stored as is: null for All, false or true for No and Yes.
                    searchParameters.IsHidden = value.ID;

                    OnPropertyChanged(nameof(IsHiddenSelected));
                }
            }
        }

        /// <summary>
        /// Only developers get to see the hidden filter.
        /// </summary>
        public bool IsHiddenIsVisible
        {
            get { return UserManager.Instance.CurrentUser.IsDeveloper; }
        }

        /// <summary>
        /// iOS takes the font's family name, other platforms the bundled file path followed by '#'.
        /// </summary>
        public string MaterialIconsFont
        {
            get
            {
                return Device.RuntimePlatform switch
                {
                    Device.iOS => "Material Icons",
                    _ => "fonts/materialFont.ttf#",
                };
            }

        }

        /// <summary>
        /// Builds a new icon source on each read, using the primary text colour from the
        /// application resources.
        /// </summary>
        public FontImageSource ClearFilterIcon => new FontImageSource()
        {
            FontFamily = MaterialIconsFont,
            Size = 24,
            Glyph = "\ue14c",
            Color = (Color)Application.Current.Resources["PrimaryTextColor"]
        };
        #endregion Filter

        #region Search command
        public ICommand Search_Command { get; set; }

        /// <summary>
        /// The event is raised before popping, so listeners get the parameters while this page is
        /// still on the navigation stack.
        /// </summary>
        private async void Search_Execute()
        {
            FilterChanged?.Invoke(this, searchParameters);
            await SkeletonMasterDetailPage.RootNavigationPage.PopAsync();
        }
        #endregion Search command

        #region Refresh command
        public ICommand RefreshCommand { get; set; }

        /// <summary>
        /// Runs the full load with reloadData set, which also selects the current project again.
        /// </summary>
        private async void Refresh_Execute()
        {
            await LoadData(true);
        }
        #endregion Refresh command

        #region Clear filter command

        /// <summary>
        /// Bound to SetDefaults in the constructor.
        /// </summary>
        public ICommand ClearFilterCommand { get; set; }
        #endregion Clear filter command

        #region Methods
        /// <summary>
        /// Loads the picked project if DataManager does not hold it yet, then fills the project
        /// pickers from DataManager's copy. If the parameters already name this project, earlier
        /// selections are restored; otherwise all filters reset. The project ID is stored last,
        /// because the comparison has to see the previous value.
        /// </summary>
        public async void SelectedProjectChanged()
        {
            if (ProjectSelectedIdItem != null)
            {
                ProjectManager manager = new ProjectManager();
                using (new ManagerAssistant(this, manager, "RequestSearch_Loading".LocalizeResx()))
                {
                    //Load project data
                    Project item = (await manager.LoadAllProjectItems()).
                        Where(a => a.ID == ProjectSelectedIdItem.ID).FirstOrDefault();

                    // Skips the load when DataManager already has this project.
                    if (!DataManager.ProjectLoaded(item.ID))
                        await manager.LoadProject(item.ID);
                }
                //Get project data
                currentProject = DataManager.GetProjects().Where(a => a.ID == ProjectSelectedIdItem.ID).FirstOrDefault();

                // ToList copies each collection, so the All entries the setters insert do not end
                // up in the project's own collections.
                Categories = currentProject.Categories?.ToList();
                Versions = currentProject.Versions?.ToList();
                Sources = currentProject.Sources?.ToList();
                ProjectUsers = currentProject.Users?.ToList();

                // Yields once so the selections below run in a later continuation, after the new
                // lists have been raised as changed.
                await Task.Yield();
                if (searchParameters.Project == currentProject.ID)
                {
                    Text = searchParameters.Text;
                    // A null parameter matches no integer ID, so it falls back to the All entry;
                    // -1 is never stored, so All is only reached through the fallback. Example:
                    // Category 5 selects the category with ID 5, Category null selects
                    // defaultCategory.
                    SelectedCategory = Categories.FirstOrDefault(x => x.ID == searchParameters.Category) ?? defaultCategory;
                    SelectedVersion = Versions.FirstOrDefault(x => x.ID == searchParameters.Version) ?? defaultVersion;
                    SelectedSource = Sources.FirstOrDefault(x => x.ID == searchParameters.Source) ?? defaultSource;
                    SelectedUserAssigned = ProjectUsers.FirstOrDefault(x => x.ID == searchParameters.UserAssigned) ?? defaultUser;
                    SelectedUserInsert = ProjectUsers.FirstOrDefault(x => x.ID == searchParameters.UserInsert) ?? defaultUser;
                    SelectedSeverity = Severities.FirstOrDefault(x => x.ID == searchParameters.Severity) ?? defaultSeverity;
                    // IsHidden null matches the All choice directly; index 0 is the fallback
                    // otherwise.
                    IsHiddenSelected = IsHiddenSelection.FirstOrDefault(x => x.ID == searchParameters.IsHidden) ?? IsHiddenSelection?[0];
                }
                else
                {
                    SetDefaults();
                }
                searchParameters.Project = currentProject.ID;
            }
        }

        /// <summary>
        /// Resets every filter except the project: states to the built-in default list, text to
        /// empty and each picker to All. Used by the clear command and when another project is
        /// chosen.
        /// </summary>
        private void SetDefaults()
        {
            SetDefaultSelectedStates(true);
            Text = "";
            SelectedCategory = defaultCategory;
            SelectedVersion = defaultVersion;
            SelectedSource = defaultSource;
            SelectedUserAssigned = defaultUser;
            SelectedUserInsert = defaultUser;
            SelectedSeverity = defaultSeverity;
            IsHiddenSelected = IsHiddenSelection?[0];
        }

        /// <summary>
        /// Rebuilds searchParameters.States from flags aligned with States by index; the flag list
        /// must not be longer than States. All checked and none checked both store every state ID
        /// and show All, so an empty choice never filters everything out; an empty flag list also
        /// lands here and stores nothing.
        /// </summary>
        public void StatesSelected(List<bool> selectedIndexes)
        {
            searchParameters.States = new List<string>();

            if (selectedIndexes.All(item => item) || selectedIndexes.All(item => !item))
            {
                SelectedStatesIndexes = selectedIndexes;

                for (int i = 0; i < selectedIndexes.Count; i++)
                {
                    searchParameters.States.Add(States[i].ID);
                }

                SelectedStatesText = "All".LocalizeResx();
            }
            else
            {
                SelectedStatesIndexes = selectedIndexes;
                SelectedStatesText = "";

                // Example: States A, B, C with flags true, false, true store the IDs of A and C
                // and show 'A, C' by display name.
                for (int i = 0; i < selectedIndexes.Count; i++)
                {
                    if (selectedIndexes[i])
                    {
                        searchParameters.States.Add(States[i].ID);
                        SelectedStatesText += States[i].DisplayName + ", ";
                    }
                }

                // Mixed flags hold at least one true, so there is always a trailing comma and
                // space to drop.
                SelectedStatesText = SelectedStatesText.Remove(selectedStatesText.Length - 2, 2);
            }
        }

        #endregion Methods

        #region Overrided methods

        /// <summary>
        /// The first load reads without forcing a reload.
        /// </summary>
        protected override async Task<bool> LoadDataInternal()
        {
            return await LoadData(false);
        }

        /// <summary>
        /// Loads projects, then severities and states, and returns true only when all three came
        /// back non-null. The project list is emptied first, so it stays empty if projects fail,
        /// and severities and states are only requested after projects succeed. Project selection
        /// comes last, after the state flags, since it triggers SelectedProjectChanged.
        /// </summary>
        private async Task<bool> LoadData(bool reloadData)
        {
            ProjectManager manager = new ProjectManager();
            AllProjectIdItems = new List<IDItem<int>>();

            bool result = false;
            using (new ManagerAssistant(this, manager, "RequestSearch_Loading".LocalizeResx()))
            {
                var projectsResult = await manager.LoadAllProjectItems(reloadData);
                if (projectsResult != null)
                {
                    AllProjectIdItems = projectsResult.Select(a => (IDItem<int>)a).ToList();
                    result = true;
                }

                if (result)
                {
                    Severities = await manager.LoadSeverity(reloadData);
                    States = await manager.LoadStates(reloadData);
                    if (Severities == null || States == null)
                    {
                        result = false;
                    }
                    else
                    {
                        // Needs States loaded; keeps any states already held in the parameters.
                        SetDefaultSelectedStates(false);

                        if (reloadData)
                        {
                            // On refresh, the project already loaded is selected again by its ID;
                            // with none loaded yet, nothing is selected, as on a first load
                            // without a match.
                            ProjectSelectedIdItem = AllProjectIdItems.FirstOrDefault(item => item.ID == currentProject?.ID);
                        }
                        else
                        {
                            // On a first load the project comes from the parameters, else the
                            // user's own project; no match leaves nothing selected.
                            ProjectSelectedIdItem = AllProjectIdItems.FirstOrDefault(item => item.ID == (searchParameters.Project ?? UserManager.Instance.CurrentUser.UserProjectId));
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the state flags from the parameters' states, or from the built-in ID list when
        /// forced or when the parameters hold none, then passes them to StatesSelected, which
        /// replaces searchParameters.States; the old list is only read before that call. Example:
        /// with States X, Y, Z and only Y in the chosen list, the flags are false, true, false.
        /// </summary>
        private void SetDefaultSelectedStates(bool forceDefault)
        {
            var defaultStates = ((searchParameters.States?.Count > 0) && !forceDefault) ? searchParameters.States : new List<string>(new[] { "analyza", "schvalit", "novy", "doplnit", "vreseni", "opravit", "otestovat" });

            SelectedStatesIndexes = new List<bool>();
            for (int i = 0; i < States.Count; i++)
            {
                if (defaultStates.Contains(States[i].ID))
                    SelectedStatesIndexes.Add(true);
                else
                    SelectedStatesIndexes.Add(false);
            }
            StatesSelected(SelectedStatesIndexes);
        }

        #endregion Overrided methods
    }
}
