using System;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.Views.CustomViews
{
    /// <summary>
    /// A DatePicker whose date may be empty. NullableDate (TwoWay by default) takes each date the
    /// user picks; setting it to null clears the picker, which then shows no date. CancelText and
    /// ClearText label the buttons of the platform's picker dialog.
    /// </summary>
    public class NullableDatePicker : DatePicker
    {
        public static readonly BindableProperty NullableDateProperty = BindableProperty.Create(nameof(NullableDate), typeof(DateTime?), typeof(NullableDatePicker), null, BindingMode.TwoWay, propertyChanged: OnNullableDateChanged);

        public NullableDatePicker()
        {
            Format = " ";
            DateSelected += OnDateSelected;
        }

        public DateTime? NullableDate
        {
            get { return (DateTime?)GetValue(NullableDateProperty); }
            set { SetValue(NullableDateProperty, value); }
        }

        public string CancelText { get; set; }

        public string ClearText { get; set; }

        private void OnDateSelected(object sender, DateChangedEventArgs e)
        {
            // The base picker holds dates without time; a NullableDate already on that day stays as it is.
            if (NullableDate?.Date != e.NewDate)
                NullableDate = e.NewDate;
        }

        private static void OnNullableDateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var picker = (NullableDatePicker)bindable;
            var date = (DateTime?)newValue;

            // Format " " hides the date the base picker always holds while there is none.
            picker.Format = date.HasValue ? "d" : " ";
            if (date.HasValue)
                picker.Date = date.Value;
            // A date with a time follows the picker's day once the UI thread is free, so the code
            // that set it may still read it at once.
            if (date?.TimeOfDay > TimeSpan.Zero)
                Device.BeginInvokeOnMainThread(() => picker.NullableDate = picker.NullableDate?.Date);
        }
    }
}
