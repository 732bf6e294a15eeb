namespace DalvaRel.GeometryAnalyzer.Models ;
public class CutInfo {
}
