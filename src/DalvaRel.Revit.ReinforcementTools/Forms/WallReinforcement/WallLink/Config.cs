using Autodesk.Revit.DB;
using DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;
using DalvaRel.Revit.ReinforcementTools.RebarHost;
using DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;

namespace DalvaRel.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink
{
    /// <summary>
    /// The wall link window: the link window showing the document's wall types, the selected
    /// wall's type preselected.
    /// </summary>
    public class Config : LinkWindow
    {
        public Config(Document document, ReinforcementHostTypesConfig linkInfo, HostObjectAttrbutesAndLayerInfo selectedType)
            : base(linkInfo, selectedType)
        {
        }
    }
}
