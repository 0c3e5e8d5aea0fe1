/*
 * Pairs a text label with a parameterless callback; ToString shows the label.
 */
using System;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    public class OnTappedItem {
        public string Label { get; set; }
        public override string ToString(){ return Label; }
        public Action Execute { get; set; }
    }
}
