/*
 * Core fields of a request: project, state, severity, version, category, people involved and
 * hours. Nullable dates and numbers allow values that are absent.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    public class SimpleRequest
    {
		public Project Project { get; set; }

		public int ID { get; set; }

		public string Name { get; set; }

        public DateTime? DateInsert { get; set; }

		public DateTime? DateUpdate { get; set; }

		public State State { get; set; }

		public Severity Severity { get; set; }

		/// <summary>
		/// Qualified as Models.Searching.Version because the System import also brings in
		/// System.Version.
		/// </summary>
		public Models.Searching.Version Version { get; set; }

		public Category Category { get; set; }

		public ProjectUser UserAssigned { get; set; }

		public decimal? Hours { get; set; }

		public bool IsInvoiced { get; set; }

		/// <summary>
		/// Nullable here, unlike the plain bool Hidden flags on notes, documents and history items.
		/// </summary>
		public bool? IsHidden { get; set; }

		public ProjectUser Tester { get; set; }

		public decimal? GuessHours { get; set; }

		public decimal? RealHours { get; set; }

		public Source Source { get; set; }

		public ProjectUser UserInsert { get; set; }

		public ProjectUser UserUpdate { get; set; }

		public DateTime? TermDate { get; set; }

		public DateTime? ReminderDate { get; set; }
	}
}
