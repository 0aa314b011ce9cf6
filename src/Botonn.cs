/// <summary>
/// The role of an entry-page button, which girissayfasi acts on.
/// </summary>
public enum Botonn
{
    oyna,
    ayar,
    market,
    arka
}
