namespace DalvaRel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces ;
public interface IParsedElement {
}
