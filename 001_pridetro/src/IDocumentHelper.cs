/*
 * Platform document and image services: folder paths for images and PDFs, saving and opening PDFs,
 * picking and saving images, and loading images as bytes, file sources or streams. ImageFromUrl
 * returns a stream directly, ImageFromUrlNonSquare returns it as a task, and both take an optional
 * scale flag that defaults to false.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public interface IDocumentHelper
    {
        string PridetroImageFolder { get; }
        string PridetroPdfFolder { get; }

        void saveAsPdfFile(string fileName, byte[] bytes);
        void OpenPdf(string filePath);
        void DeletePdfFolder();
        bool OpenImagePicker(Action<string> action, Int64 newDocId);
        byte[] GetImageBytes(string path);
        FileImageSource ImageSourceFromFile(string filePath);
        Stream ImageFromUrl(string uri, bool scale = false);
        Task<Stream> ImageFromUrlNonSquare(string uri, bool scale = false);
        void savePickedImage(string name);
        Int64 GetDocumentID();
    }
}
