/*
 * Describes one menu entry: its title, icon, font, type, attached data, sort order, selection,
 * separator above and colour.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    public class MenuItemData
    {
        public string Title { get; set; }

        public string Icon { get; set; }

        public MenuItemType ItemType { get; set; }

        public string FontFamily { get; set; }

        public object Data { get; set; }

        public int Order { get; set; }

        public bool Selected { get; set; }

        public bool UpperSeparator { get; set; }

        public Color Color { get; set; }
    }
}
