using System;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;

namespace Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel
{
	/// <summary>
	/// Menu entry for the side menu. Only Selected raises change notifications, so changes to other
	/// properties after binding are not pushed to the view.
	/// </summary>
	public class MenuItemViewModel : ViewModel
	{		
		/// <summary>
		/// Заголовок пункта меню.
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Путь до иконки в виде URI.
		/// </summary>
		public string Icon { get; set; }

		/// <summary>
		/// Название семейства шрифта.
		/// </summary>
		public string FontFamily { get; set; }

		/// <summary>
		/// Тип представления, ассоциированный с пунктом меню.
		/// </summary>
		public Type TargetType { get; set; }

		/// <summary>
		/// При выборе пункта меню будет вызвано данное действие.
		/// </summary>
		public Action Click { get; set; }

		/// <summary>
		/// Значение определяет, наличие горизонтальной линии в верхней части ячейки пункта меню.
		/// </summary>
		public bool UpperSeparator { get; set; }

		/// <summary>
		/// Значение, прикрепляемое к ячейке пункта меню. При выборе пункта меню данное
		/// значение будет передано в представление, ассоциированное с данным пунктом меню.
		/// </summary>
		public object Data { get; set; }

		/// <summary>
		/// Позиция пункта меню в ячейке <see cref="Xamarin.Forms.MasterDetailPage"/>.
		/// </summary>
		public int Order { get; set; }

		private bool selected;

		/// <summary>
		/// Возвращает или задает значение, показывающее выбран ли данный пункт меню или нет.
		/// </summary>
		public bool Selected
		{
			get => selected;
			set
			{
				// Notifying only on an actual change avoids redundant refreshes when the same
				// value is set again.
				if (selected != value)
				{
					selected = value;
					// The name string must match the property name exactly, or bindings to
					// Selected will not update.
					OnPropertyChanged("Selected");
				}
			}
		}

		/// <summary>
		/// Тип пункта меню.
		/// </summary>
		public MenuItemType ItemType { get; set; }

		/// <summary>
		/// Цвет текста.
		/// </summary>
		public Color Color { get; set; }
	}
}
