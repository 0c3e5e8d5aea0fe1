/*
 * Input for moving a request to another state, with an optional note, hidden flag and hours.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    public class RequestStateChange
    {
        public int IdRequest { get; set; }

        public int IdRequestState { get; set; }

        public string Note { get; set; }

        public bool IsHidden { get; set; }

        public decimal? Hours { get; set; }
    }
}
