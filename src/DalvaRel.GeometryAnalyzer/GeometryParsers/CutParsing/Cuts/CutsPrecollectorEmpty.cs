/*
 * Returns a preset, settable cut list instead of deriving cuts from the parsed element or its
 * faces.
 */
using DalvaRel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DalvaRel.GeometryAnalyzer.Models ;

namespace DalvaRel.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts ; 
public class CutsPrecollectorEmpty : ICutsPrecollector {
  public List<CutInfo>  Cuts { get; set; } = new();
  
  public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur ) {
    // Both arguments are ignored, and each call returns the same list instance.
    return Cuts ;
  }
}
