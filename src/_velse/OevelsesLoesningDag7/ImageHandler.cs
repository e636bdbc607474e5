using System.Web;
using System.Drawing; 

namespace ØvelsesLøsningDag7 {
    // Define example HTTP handler that returns a PNG image.
    public class ImageHandler : IHttpHandler {

        /// <summary>
        /// True lets ASP.NET reuse one instance across requests, so ProcessRequest must keep all
        /// its state in locals.
        /// </summary>
        public bool IsReusable {
            get { return true; }
        }

        
        public void ProcessRequest(HttpContext context) { 
            Bitmap b = new Bitmap(200, 100); 
            Graphics g = Graphics.FromImage(b); 
            Font f = new Font(FontFamily.GenericSerif, 12);
            g.FillRectangle(Brushes.Beige, new Rectangle(0, 0, b.Width, b.Height)); 

            // Params also searches form fields, cookies and server variables, not only the query
            // string.
            if(context.Request.Params["value"] == null) {
                //hvis der ikke sendes en værdi tilbage, defaulter standarden til print noget med "no value"
                g.DrawString("No value", f, Brushes.Black, new Point(10, 45));
            }
            else {
                //ellers udskrives værdien
                g.DrawString(context.Request.Params["value"], f, Brushes.Black, new Point(10, 45));
            }

            context.Response.ContentType = "image/png"; 
            b.Save(context.Response.OutputStream, System.Drawing.Imaging.ImageFormat.Png); 
            f.Dispose(); g.Dispose(); b.Dispose();
        } 
    }
}
