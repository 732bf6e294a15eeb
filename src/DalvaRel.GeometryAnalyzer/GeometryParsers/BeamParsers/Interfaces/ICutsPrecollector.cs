using DalvaRel.GeometryAnalyzer.Models ;

namespace DalvaRel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces ;
/// <summary>
/// Collects the cuts that may apply to a parsed element before its faces are analysed.
/// </summary>
public interface ICutsPrecollector {
  List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur ) ;
}
