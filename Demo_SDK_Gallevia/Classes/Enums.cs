namespace Demo_SDK_Gallevia.Classes
{
    /// <summary>
    /// Enumération du type de produit utilisé par le SDK
    /// </summary>
    public enum ProductType
    {
        CRM = 0,
        Invoicing = 1,
        Accounting = 2
    }

    /// <summary>
    /// Enumération du type de statistiques
    /// </summary>
    public enum StatisticsType
    {
        TopColleague = 0,
        TopCall = 1
    }
}
