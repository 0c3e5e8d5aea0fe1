/*
 * Keeps the image documents handed to its constructor in a private list, on top of the
 * cancellation support of its base view model.
 */
using System.Collections.Generic;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;


namespace Skeleton.Mobile.TaskRequestMobile.ViewModels
{
    
    public class RequestDetailAttachmentsImageGalleryViewModel : CancellationViewModel
    {
        private List<Document> imgDocuments;

        public RequestDetailAttachmentsImageGalleryViewModel(List<Document> imgDocuments)
        {
            this.imgDocuments = imgDocuments;
        }
    }
}
