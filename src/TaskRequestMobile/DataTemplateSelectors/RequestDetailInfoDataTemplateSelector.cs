/*
 * Chooses a detail-row template by the item view model's runtime type. It returns TextTemplate,
 * ImageTemplate or DefaultTemplate, which callers assign as properties.
 */
using Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel;
using System;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.DataTemplateSelectors
{
    public class RequestDetailInfoDataTemplateSelector : DataTemplateSelector
    {
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is RequestDetailInfoTextItemViewModel)
                return TextTemplate;
            if (item is RequestDetailInfoImageItemViewModel)
                return ImageTemplate;
            if (item is RequestDetailDefaultItemViewModel)
                return DefaultTemplate;

            // Any other type throws here, and a null item fails earlier at GetType.
            throw new ArgumentException("Template for type '" + item.GetType().Name + "' not found.");
        }

        /// <summary>
        /// If left unset, matching items get a null template.
        /// </summary>
        public DataTemplate TextTemplate { get; set; }
        public DataTemplate ImageTemplate { get; set; }
        public DataTemplate DefaultTemplate { get; set; }

    }
}
