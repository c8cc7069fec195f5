using ArtOfTest.WebAii.Controls.HtmlControls; // Contains classes of HTML Controls.
using ArtOfTest.WebAii.Core; // Contains core classes used by WebAii.
using ArtOfTest.WebAii.TestTemplates;

namespace BrateRen
{
    public class Applications
    {
        ArtOfTest.WebAii.Core.Manager _manager;

        /// <summary>
        /// Stores the manager as given; a null manager is not rejected here.
        /// </summary>
        public Applications(ArtOfTest.WebAii.Core.Manager manager)
        {
            this._manager = manager;
        }

    }
}
