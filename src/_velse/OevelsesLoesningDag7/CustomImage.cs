using System;
using System.Web;
using System.Web.UI;

namespace ØvelsesLøsningDag7 {

    // for nødvendig for at en bruger kan lave sit eget Control
    public class CustomImage : Control {
        #region fields
        private string mValue;
        private string mTest;
        #endregion

        #region Properties
        public String Value {
            get { return this.mValue; }
            set { this.mValue = value; }
        }

        public String Test {
            get { return this.mTest; }
            set { this.mTest = value; }
        }
        #endregion

        public CustomImage()
            : base() {
            // Output only reaches an attached debugger.
            System.Diagnostics.Debugger.Log(0, "info", "Create CustomImage\n");
        }


        //den vil så lave et img-tag med kontrolens Value som navn på gnyffet
        protected override void Render(HtmlTextWriter writer) {
            // A null Value still emits "value=", so the handler receives an empty string, not
            // null, and draws a blank image instead of "No value".
            writer.Write(@"<img src=""Gnyff?value={0}"" alt=""Dynamic image"" />", this.Value);
        }
    }
}
