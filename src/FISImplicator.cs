/// <summary>
/// Ways a rule's strength is applied to its consequent, plus none.
/// </summary>
public enum FISImplicator {
  FISImp_Min,
  FISImp_Product,
  FISImp_None
}
