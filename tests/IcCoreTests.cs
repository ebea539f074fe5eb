namespace Tests;

using System.Linq;
using Host;
using LanlaZa.ApplicationServices;
using Xunit;
using Application = LanlaZa.ApplicationServices.Core.Application;

public class DocumentManagerTests
{
    [Fact]
    public void DocumentManagerListsTheDrawingsOpenInTheHost()
    {
        HostDocument first = HostApplication.Open("First.dwg");
        HostDocument second = HostApplication.Open("Second.dwg");
        try
        {
            Document[] documents = Application.DocumentManager.Cast<Document>().ToArray();

            Assert.Contains(documents, d => d.UnmanagedObject == first.Pointer);
            Assert.Contains(documents, d => d.UnmanagedObject == second.Pointer);
            Assert.Equal(HostApplication.Documents.Count, Application.DocumentManager.Count);
            Document document = documents.First(d => d.UnmanagedObject == first.Pointer);
            Assert.NotNull(document.Editor);
            Assert.Same(document, Document.Create(first.Pointer));
        }
        finally
        {
            HostApplication.Close(first);
            HostApplication.Close(second);
        }
    }
}
