namespace DalvaRel.GeometryAnalyzer.Models ;
public class FaceInfo {
}
