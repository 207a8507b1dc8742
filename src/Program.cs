/*
 * Downloads a JSON patch manifest from the URL in the first argument, saves each listed file under
 * the folder in the second argument, and checks each file's size and SHA-256 before going on. It
 * then shows a borderless window listing the manifest's news items by title.
 */
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace SelsaRix;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        // Setting BaseAddress lets the relative file.Path passed to DownloadFile resolve against
        // the manifest URL.
        using var client = new WebClient { BaseAddress = args[0] };
        var manifest = JsonConvert.DeserializeObject<PatchManifest>(client.DownloadString(args[0]))!;
        foreach (var file in manifest.Files)
        {
            var path = Path.Combine(args[1], file.Path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            client.DownloadFile(file.Path, path);
            using var stream = File.OpenRead(path);
            // The hash becomes uppercase hex without dashes, so the manifest value is uppercased
            // before comparing.
            var hash = BitConverter.ToString(SHA256.Create().ComputeHash(stream)).Replace("-", "");
            // The first mismatch throws and ends the run, and files already downloaded stay on
            // disk.
            if (stream.Length != file.Size || hash != file.Sha256.ToUpper())
            {
                throw new InvalidDataException(file.Path);
            }
        }

        var form = new Form { FormBorderStyle = FormBorderStyle.None };
        form.Controls.Add(new ListBox { DataSource = manifest.News, DisplayMember = "Title" });
        form.MouseDown += (_, _) =>
        {
            NativeMethods.ReleaseCapture();
            // This sends WM_NCLBUTTONDOWN with HTCAPTION, so Windows drags the borderless form as
            // if its title bar were pressed.
            NativeMethods.SendMessage(form.Handle, 0xA1, 2, 0);
        };
        Application.Run(form);
    }
}
