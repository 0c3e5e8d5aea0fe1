/*
 * Checks model identity and a Document helper. Items of the same type and ID are equal whatever
 * their display names; the extension is what follows the last dot.
 */
using System.Collections.Generic;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using Xunit;

namespace Backend.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ItemsAreEqualByTypeAndID()
        {
            var categories = new List<Category> { new Category(1, "Hardware"), new Category(2, "Software") };

            // IndexOf finds category 2 despite the new name because equality ignores names. A
            // Category and a Source with the same ID are still unequal.
            Assert.Equal(1, categories.IndexOf(new Category(2, "renamed")));
            Assert.NotEqual<object>(new Category(1, "Hardware"), new Source(1, "Hardware"));
            Assert.Equal(new Severity("A", "High").GetHashCode(), new Severity("A", "Other").GetHashCode());
        }

        [Fact]
        public void ExtensionIsThePartAfterTheLastDot()
        {
            // The name has two dots, and only the part after the last one counts: my.report.pdf
            // gives pdf.
            Assert.Equal("pdf", new Document { FileNameExtension = "my.report.pdf" }.GetExtensionFromFileNameExtension());
        }
    }
}
