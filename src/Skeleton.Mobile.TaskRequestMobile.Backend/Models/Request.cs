/*
 * Full request: the SimpleRequest fields plus history, attachment and note lists, which start
 * null.
 */
using System.Collections.Generic;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
    public class Request: SimpleRequest
    {
        public List<HistoryItem> Histories { get; set; }
        public List<Document> Attachments { get; set; }
        public List<Note> Notes { get; set; }
    }
}
