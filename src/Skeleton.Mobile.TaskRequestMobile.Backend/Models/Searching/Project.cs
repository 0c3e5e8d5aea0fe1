/*
 * Project with its categories, users, versions and sources; any detail collection not given to a
 * constructor stays null until set.
 */
using Skeleton.Mobile.Framework.Data.Models;
using System.Collections.Generic;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching
{
    public class Project : IDItem<int>
    {
        public Project() { }
        /// <summary>
        /// Sets ID and DisplayName directly rather than through the IDItem base constructor;
        /// ProjectManager.LoadProject calls it with a null name for projects not in the cache.
        /// </summary>
        public Project(int id, string name)
        {
            ID = id;
            DisplayName = name;
        }

        public Project(int id,
            string name,
            IEnumerable<Category> categories,
            IEnumerable<ProjectUser> userInsertList,
            IEnumerable<Models.Searching.Version> versions,
            IEnumerable<ProjectUser> usersAssigned,
            IEnumerable<Source> sources) : base(id, name)
        {
            Categories = categories;
            UserInsertList = userInsertList;
            Versions = versions;
            UsersAssigned = usersAssigned;
            Sources = sources;
        }

        public IEnumerable<Category> Categories { get; set; }

        public IEnumerable<ProjectUser> UserInsertList { get; set; }

        public IEnumerable<Models.Searching.Version> Versions { get; set; }

        public IEnumerable<ProjectUser> UsersAssigned { get; set; }

        public IEnumerable<Source> Sources { get; set; }

        /// <summary>
        /// No constructor sets Users. DataManager.ProjectLoaded requires it to be non-null,
        /// together with Categories, Sources and Versions.
        /// </summary>
        public IEnumerable<ProjectUser> Users { get; set; }
    }
}
