/*
 * Backs a task entry form. ProjectManager loads projects, severities and states, and then, for the
 * chosen project, DataManager fills the category, version, source and user pickers, with each
 * selection reset to a placeholder. The collection setters put placeholder items at index 0 of
 * each list; these have ID -1, or a null ID for severity. Validate reports an empty name, a
 * severity or category still on its AddTask_Choose placeholder, and hours text that will not parse
 * as a decimal. Setting TermDate flips TermDateIsSelected, which seeds NotificationDate with the
 * midnight after the term day; CreateNotificationDate then adds NotificationTime or clears the
 * date.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Skeleton.Mobile.Framework.Data.SF;
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.Framework.Data.Models;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Version = Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching.Version;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels.Abstract
{
    public class TaskViewModel : CancellationViewModel
    {
        /// <summary>
        /// ID of the project whose lists are currently loaded; SelectedProjectChanged sets it, and
        /// LoadData(true) uses it to reselect the same project after a reload.
        /// </summary>
        private int currentProjectId;

        /// <summary>
        /// Placeholders inserted at index 0 of each picker list and used as the reset selection;
        /// the -1 IDs (null for severity) set them apart from real items, while Validate finds
        /// unchosen severity and category by their display text.
        /// </summary>
        protected Version defaultVersion = new Version(-1, StringExtensions.LocalizeResx("AddTask_NotAssigned"));
        protected Source defaultSource = new Source(-1, StringExtensions.LocalizeResx("AddTask_NotAssigned"));
        /// <summary>
        /// One instance serves as the placeholder for both the assignee and the tester picker.
        /// </summary>
        protected ProjectUser defaultUser = new ProjectUser(-1, StringExtensions.LocalizeResx("AddTask_NotAssigned"));
        protected Category defaultCategory = new Category(-1, StringExtensions.LocalizeResx("AddTask_Choose"));
        protected Severity defaultSeverity = new Severity(null, StringExtensions.LocalizeResx("AddTask_Choose"));

        private IDItem<Int32> projectSelectedIdItem;

        private List<IDItem<Int32>> allProjectIdItems;

        private List<Severity> severities;

        private List<State> states;

        private List<Version> versions;

        private List<Category> categories;

        private List<Source> sources;

        private List<ProjectUser> projectUsers;

        private String name;

        private String hours;

        private String guessHours;

        private Boolean isDeveloper;

        private Boolean isSuperUser;

        private DateTime? termDate;

        private Boolean termDateIsSelected;

        private TimeSpan notificationTime;

        private Boolean isHidden;

        private String note;

        private Boolean isInvoiced;

        private DateTime? notificationDate;


        private Severity selectedSeverity;

        private Version selectedVersion;

        private Category selectedCategory;

        private Source selectedSource;

        private ProjectUser selectedUserAssigned;

        private ProjectUser selectedTester;

        private State selectedState;

        /// <summary>
        /// No term date exists yet, so TermDateIsSelected starts false; the role flags come from
        /// the current user, and a super user is always treated as a developer as well.
        /// </summary>
        public TaskViewModel()
        {
            this.termDateIsSelected = this.TermDate.HasValue;
            this.IsDeveloper = UserManager.Instance.CurrentUser.Role.Contains(Backend.Models.UserRoles.Developer);
            this.IsSuperUser = UserManager.Instance.CurrentUser.Role.Contains(Backend.Models.UserRoles.SuperUser);

            if (this.IsSuperUser)
            {
                this.IsDeveloper = true;
            }
        }

        /// <summary>
        /// Loads the chosen project's lookups and resets the dependent selections; nothing happens
        /// when no project is selected.
        /// </summary>
        async public Task SelectedProjectChanged()
        {
            if (this.ProjectSelectedIdItem != null)
            {
                ProjectManager projectManager = new ProjectManager();
                // The assistant wraps the loading calls with the localized loading text and is
                // disposed when the block exits, before the lists are read from DataManager.
                using (ManagerAssistant managerAssistant = new ManagerAssistant(this, projectManager, StringExtensions.LocalizeResx("RequestSearch_Loading")))
                {
                    List<Project> projects = await projectManager.LoadAllProjectItems();
                    // The project list is fetched only to find the selected item by ID; the full
                    // project is loaded afterwards only if DataManager does not report it as
                    // loaded yet.
                    Project selectedProject = projects.Where(a => a.ID == this.ProjectSelectedIdItem.ID).FirstOrDefault();

                    if (!DataManager.ProjectLoaded(selectedProject.ID))
                    {
                        await projectManager.LoadProject(selectedProject.ID);
                    }
                }

                // The lookups are read from the project held by DataManager; ToList makes a new
                // list for each, so the setters' placeholder insert at index 0 does not touch
                // DataManager's collections.
                Project dataManagerProject = DataManager.GetProjects().Where(a => a.ID == this.ProjectSelectedIdItem.ID).FirstOrDefault();
                this.currentProjectId = dataManagerProject.ID;
                this.Categories = dataManagerProject.Categories?.ToList();
                this.Versions = dataManagerProject.Versions?.ToList();
                this.Sources = dataManagerProject.Sources?.ToList();
                this.ProjectUsers = dataManagerProject.Users?.ToList();

                // Hands control back once after the new lists are published and before the
                // selections are reset.
                await Task.Yield();

                // Every dependent picker goes back to its placeholder, so choices made under the
                // previous project do not carry over.
                this.SelectedCategory = this.defaultCategory;
                this.SelectedVersion = this.defaultVersion;
                this.SelectedSource = this.defaultSource;
                this.SelectedUserAssigned = this.defaultUser;
                this.SelectedTester = this.defaultUser;
            }
        }

        /// <summary>
        /// A first load selects the current user's own project rather than the last one shown.
        /// </summary>
        protected override async Task<Boolean> LoadDataInternal()
        {
            return await this.LoadData(false);
        }

        /// <summary>
        /// Loads projects, then severities and states, then selects a project; the result is true
        /// only when all three lists came back non-null. With reloadData true the project in
        /// currentProjectId is reselected, otherwise the user's own project.
        /// </summary>
        async private Task<Boolean> LoadData(Boolean reloadData)
        {
            ProjectManager projectManager = new ProjectManager();
            // Reset before loading so a failed load leaves an empty project list instead of the
            // previous one.
            this.AllProjectIdItems = new List<IDItem<Int32>>();
            Boolean result = false;

            using (ManagerAssistant managerAssistant = new ManagerAssistant(this, projectManager, StringExtensions.LocalizeResx("RequestSearch_Loading")))
            {
                List<Project> projectsList = await projectManager.LoadAllProjectItems(reloadData);
                if (projectsList != null)
                {
                    // Each Project is cast to IDItem<Int32> to feed the project picker.
                    this.AllProjectIdItems = projectsList.Select(a => (IDItem<Int32>)a).ToList();
                    result = true;
                }

                // Severities and states are requested only once the project list has loaded.
                if (result == true)
                {
                    List<Severity> severitiesList = await projectManager.LoadSeverity(reloadData);
                    this.States = await projectManager.LoadStates(reloadData);

                    if (severitiesList == null || this.States == null)
                    {
                        result = false;
                    }
                    else
                    {
                        // The setter inserts defaultSeverity at index 0 of the received list, and
                        // the selection starts on that placeholder.
                        this.Severities = severitiesList;
                        this.SelectedSeverity = defaultSeverity;

                        if (reloadData == true)
                        {
                            // FirstOrDefault yields null when no project has the ID, and
                            // SelectedProjectChanged then leaves the lists as they are.
                            this.ProjectSelectedIdItem = this.AllProjectIdItems.FirstOrDefault(item => item.ID == this.currentProjectId);
                            await this.SelectedProjectChanged();
                        }
                        else
                        {
                            this.ProjectSelectedIdItem = this.AllProjectIdItems.FirstOrDefault(item => item.ID == UserManager.Instance.CurrentUser.UserProjectId);
                            await this.SelectedProjectChanged();
                        }
                    }
                }
            }

            return result;
        }

        /// <inheritdoc />
        public ICommand SaveCommand { get; set; }

        /// <inheritdoc />
        public void Validate(out Boolean valid, out StringBuilder error)
        {
            // Every check runs rather than stopping at the first failure, and each bad field
            // appends its own line, so the error text lists all problems at once.
            valid = true;
            error = new StringBuilder();

            if (String.IsNullOrEmpty(this.Name))
            {
                var field = StringExtensions.LocalizeResx("AddTask_Name");
                // Drops the label's final character before quoting it, e.g. a 6-character label is
                // quoted as its first 5 characters.
                field = field.Remove(field.Length - 1, 1);
                error.AppendLine(StringExtensions.LocalizeResx("AddTask_Field") + " \"" + field + "\" " + StringExtensions.LocalizeResx("AddTask_MustBeFilled"));
                valid = false;
            }

            // An unchosen severity or category is recognised by display text equal to the
            // localized placeholder, not by ID; SelectedSeverity and SelectedCategory must be
            // non-null here.
            if (this.SelectedSeverity.DisplayName == StringExtensions.LocalizeResx("AddTask_Choose"))
            {
                var field = StringExtensions.LocalizeResx("AddTask_Severity");
                field = field.Remove(field.Length - 1, 1);
                error.AppendLine(StringExtensions.LocalizeResx("AddTask_Field") + " \"" + field + "\" " + StringExtensions.LocalizeResx("AddTask_MustBeFilled"));
                valid = false;
            }

            if (this.SelectedCategory.DisplayName == StringExtensions.LocalizeResx("AddTask_Choose"))
            {
                var field = StringExtensions.LocalizeResx("AddTask_Category");
                field = field.Remove(field.Length - 1, 1);
                error.AppendLine(StringExtensions.LocalizeResx("AddTask_Field") + " \"" + field + "\" " + StringExtensions.LocalizeResx("AddTask_MustBeFilled"));
                valid = false;
            }

            // Empty hours pass; only non-empty text must parse as a decimal, read with the current
            // culture's number format.
            if (!String.IsNullOrEmpty(this.Hours) && !Decimal.TryParse(this.Hours, out _))
            {
                var field = StringExtensions.LocalizeResx("AddTask_RealHours");
                field = field.Remove(field.Length - 1, 1);
                error.AppendLine(StringExtensions.LocalizeResx("AddTask_Field") + " \"" + field + "\" " + StringExtensions.LocalizeResx("AddTask_MustBeDecimal"));
                valid = false;
            }

            if (!String.IsNullOrEmpty(this.GuessHours) && !Decimal.TryParse(this.GuessHours, out _))
            {
                var field = StringExtensions.LocalizeResx("AddTask_GuessHours");
                field = field.Remove(field.Length - 1, 1);
                error.AppendLine(StringExtensions.LocalizeResx("AddTask_Field") + " \"" + field + "\" " + StringExtensions.LocalizeResx("AddTask_MustBeDecimal"));
                valid = false;
            }
        }

        /// <summary>
        /// Builds the final notification moment: cleared when no term date is selected, otherwise
        /// the stored date plus NotificationTime, e.g. a stored 00:00 on day D+1 plus 08:30 gives
        /// 08:30 on D+1. Each call adds the time again to whatever value is stored.
        /// </summary>
        protected void CreateNotificationDate()
        {
            if (this.TermDateIsSelected == false)
            {
                this.NotificationDate = null;
            }

            if (this.NotificationDate != null)
            {
                this.NotificationDate = this.NotificationDate.HasValue ? (DateTime?)this.NotificationDate.Value.Add(this.NotificationTime) : null;
            }
        }

        /// <summary>
        /// Gets or sets the selected project id item.
        /// </summary>
        public IDItem<Int32> ProjectSelectedIdItem
        {
            get => this.projectSelectedIdItem;
            set
            {
                this.projectSelectedIdItem = value;
                this.OnPropertyChanged(nameof(this.ProjectSelectedIdItem));
            }
        }

        /// <summary>
        /// Gets or sets the all project id items.
        /// </summary>
        public List<IDItem<Int32>> AllProjectIdItems
        {
            get => this.allProjectIdItems;
            set
            {
                this.allProjectIdItems = value;
                this.OnPropertyChanged(nameof(this.AllProjectIdItems));
            }
        }

        /// <summary>
        /// Gets or sets the severities.
        /// </summary>
        public List<Severity> Severities
        {
            get => this.severities;
            set
            {
                this.severities = value;
                // The placeholder goes into the very list passed in, at index 0, so the caller's
                // list gains it too.
                this.severities.Insert(0, this.defaultSeverity);
                this.OnPropertyChanged(nameof(this.Severities));
            }
        }

        /// <summary>
        /// Gets or sets the states.
        /// </summary>
        public List<State> States
        {
            get => this.states;
            set
            {
                this.states = value;
                this.OnPropertyChanged(nameof(this.States));
            }
        }

        /// <summary>
        /// Gets or sets the versions.
        /// </summary>
        public List<Version> Versions
        {
            get => this.versions;
            set
            {
                this.versions = value;
                // Same rule as Severities: defaultVersion is inserted at index 0 of the given
                // list.
                this.versions.Insert(0, this.defaultVersion);
                this.OnPropertyChanged(nameof(this.Versions));
            }
        }

        /// <summary>
        /// Gets or sets the categories.
        /// </summary>
        public List<Category> Categories
        {
            get => this.categories;
            set
            {
                this.categories = value;
                // defaultCategory at index 0 is also the item Validate treats as unchosen.
                this.categories.Insert(0, this.defaultCategory);
                this.OnPropertyChanged(nameof(this.Categories));
            }
        }

        /// <summary>
        /// Gets or sets the Sources.
        /// </summary>
        public List<Source> Sources
        {
            get => this.sources;
            set
            {
                this.sources = value;
                this.sources.Insert(0, this.defaultSource);
                this.OnPropertyChanged(nameof(this.Sources));
            }
        }

        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        public List<ProjectUser> ProjectUsers
        {
            get => this.projectUsers;
            set
            {
                this.projectUsers = value;
                // A single defaultUser entry heads the list shared by the assignee and tester
                // pickers.
                this.projectUsers.Insert(0, this.defaultUser);
                this.OnPropertyChanged(nameof(this.ProjectUsers));
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public String Name
        {
            get => this.name;
            set
            {
                this.name = value;
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        /// <summary>
        /// Gets or sets the hours.
        /// </summary>
        public String Hours
        {
            // Kept as text so the entry can hold anything; Validate checks that non-empty text
            // parses as a decimal.
            get => this.hours;
            set
            {
                this.hours = value;
                this.OnPropertyChanged(nameof(this.Hours));
            }
        }

        /// <summary>
        /// Gets or sets the guess hours.
        /// </summary>
        public String GuessHours
        {
            get => this.guessHours;
            set
            {
                this.guessHours = value;
                this.OnPropertyChanged(nameof(this.GuessHours));
            }
        }

        /// <summary>
        /// Gets or sets the is developer.
        /// </summary>
        public Boolean IsDeveloper
        {
            get => this.isDeveloper;
            set
            {
                this.isDeveloper = value;
                this.OnPropertyChanged(nameof(this.IsDeveloper));
            }
        }

        /// <summary>
        /// Gets or sets the is super user.
        /// </summary>
        public Boolean IsSuperUser
        {
            get => this.isSuperUser;
            set
            {
                this.isSuperUser = value;
                this.OnPropertyChanged(nameof(this.IsSuperUser));
            }
        }

        /// <summary>
        /// Gets or sets the term date.
        /// </summary>
        public DateTime? TermDate
        {
            get => this.termDate;
            set
            {
                this.termDate = value;
                // Setting a date also sets TermDateIsSelected to true, which reseeds
                // NotificationDate; clearing it only turns the flag off and leaves
                // NotificationDate as it was.
                this.TermDateIsSelected = value.HasValue;
                this.OnPropertyChanged(nameof(this.TermDate));
            }
        }

        /// <summary>
        /// Gets or sets the term date is selected.
        /// </summary>
        public Boolean TermDateIsSelected
        {
            get => this.termDateIsSelected;
            set
            {
                this.termDateIsSelected = value;

                if (value == true)
                {
                    // Drops the time part and moves one day on, e.g. a term at 14:00 on day D
                    // gives 00:00 on day D+1; CreateNotificationDate later adds NotificationTime
                    // to this.
                    this.NotificationDate = this.TermDate.Value.Date.AddDays(1); // Uplynuti dnesniho dne
                }

                this.OnPropertyChanged(nameof(this.TermDateIsSelected));
            }
        }

        /// <summary>
        /// Gets or sets the notification time.
        /// </summary>
        public TimeSpan NotificationTime
        {
            get => this.notificationTime;
            set
            {
                // Only stored here; it is combined with NotificationDate when
                // CreateNotificationDate runs.
                this.notificationTime = value;
                this.OnPropertyChanged(nameof(this.NotificationTime));
            }
        }

        /// <summary>
        /// Gets or sts the is hidden.
        /// </summary>
        public Boolean IsHidden
        {
            get => this.isHidden;
            set
            {
                this.isHidden = value;
                this.OnPropertyChanged(nameof(this.IsHidden));
            }
        }

        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        public String Note
        {
            get => this.note;
            set
            {
                this.note = value;
                this.OnPropertyChanged(nameof(this.Note));
            }
        }

        /// <summary>
        /// Gets or sets the is invoiced.
        /// </summary>
        public Boolean IsInvoiced
        {
            get => this.isInvoiced;
            set
            {
                this.isInvoiced = value;
                this.OnPropertyChanged(nameof(this.IsInvoiced));
            }
        }

        /// <summary>
        /// Gets or sets the notification date.
        /// </summary>
        public DateTime? NotificationDate
        {
            get => this.notificationDate;
            set
            {
                // Written by the TermDateIsSelected setter and by CreateNotificationDate as well
                // as directly by the form.
                this.notificationDate = value;
                this.OnPropertyChanged(nameof(this.NotificationDate));
            }
        }

        /// <summary>
        /// Gets or sets the selected severity.
        /// </summary>
        public Severity SelectedSeverity
        {
            get => this.selectedSeverity;
            set
            {
                this.selectedSeverity = value;
                this.OnPropertyChanged(nameof(this.SelectedSeverity));
            }
        }

        /// <summary>
        /// Gets or sets the selected version.
        /// </summary>
        public Version SelectedVersion
        {
            get => this.selectedVersion;
            set
            {
                this.selectedVersion = value;
                this.OnPropertyChanged(nameof(this.SelectedVersion));
            }
        }

        /// <summary>
        /// Gets or sets the selected category.
        /// </summary>
        public Category SelectedCategory
        {
            get => this.selectedCategory;
            set
            {
                this.selectedCategory = value;
                this.OnPropertyChanged(nameof(this.SelectedCategory));
            }
        }

        /// <summary>
        /// Gets or sets the selected Source.
        /// </summary>
        public Source SelectedSource
        {
            get => this.selectedSource;
            set
            {
                this.selectedSource = value;
                this.OnPropertyChanged(nameof(this.SelectedSource));
            }
        }

        /// <summary>
        /// Gets or sets the selected userAssigned.
        /// </summary>
        public ProjectUser SelectedUserAssigned
        {
            get => this.selectedUserAssigned;
            set
            {
                this.selectedUserAssigned = value;
                this.OnPropertyChanged(nameof(this.SelectedUserAssigned));
            }
        }

        /// <summary>
        /// Gets or sets the selected tester.
        /// </summary>
        public ProjectUser SelectedTester
        {
            get => this.selectedTester;
            set
            {
                // Starts on the same defaultUser instance as SelectedUserAssigned after each
                // project change.
                this.selectedTester = value;
                this.OnPropertyChanged(nameof(this.SelectedTester));
            }
        }

        /// <summary>
        /// Gets or sets the selected state.
        /// </summary>
        public State SelectedState
        {
            get => this.selectedState;
            set
            {
                // Unlike the other selections, the state is not reset by SelectedProjectChanged
                // and not checked by Validate, and States gets no placeholder entry.
                this.selectedState = value;
                this.OnPropertyChanged(nameof(this.SelectedState));
            }
        }
    }
}
