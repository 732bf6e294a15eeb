/*
 * Plain mutable data holder pairing a Z value and a PositionName with three offsets; it has no
 * logic or validation.
 */
using DalvaRel.Revit.ReinforcementTools.Enums;

namespace DalvaRel.Revit.ReinforcementTools.ReinforcementCreator.CommonTools {
    public class ColumnCheckPoint {
        public double MidPtZ { get; set; }
        public PositionName Pos { get; set; }
        public double HorOffset { get; set; }
        public double VerOffset { get; set; }
        public double SideOffset { get; set; }
    }
}
