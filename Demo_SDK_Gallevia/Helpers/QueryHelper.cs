using System;
using System.Globalization;

namespace Demo_SDK_Gallevia.Helpers
{   
    public static class QueryHelper
    {
        /* ========= Queries pour Facturation uniquement =============== */

        public const string Customers_SQLServer = "SELECT Id, Name, MainInvoicingAddress_Address1 as Address, MainInvoicingAddress_ZipCode as ZipCode, MainInvoicingAddress_City as City, MainInvoicingAddress_CountryIsoCode as Country FROM Customer WHERE ActiveState = 0";

        public const string NextOrderId_SQLServer = "SELECT incValue FROM EbpSysAutoIncrement WHERE incName = 'SaleOrder¤NextId'";

        public const string BestTop20CustomersBySales_SQLServer = "select top(20) c.Id, c.Name, sum(sd.AmountVatExcludedWithDiscount) Sales,  c.MainInvoicingAddress_Address1 as Address, c.MainInvoicingAddress_ZipCode as ZipCode, c.MainInvoicingAddress_City as City, c.MainInvoicingAddress_CountryIsoCode as Country from customer c left outer join SaleDocument sd on c.Id = sd.CustomerId group by c.Id, c.Name, c.MainInvoicingAddress_Address1, c.MainInvoicingAddress_ZipCode, c.MainInvoicingAddress_City, c.MainInvoicingAddress_CountryIsoCode order by Sales desc";

        /* ========= Queries pour Facturation et CRM =============== */

        public const string Items_SQLServer = "SELECT Id, Caption, SalePriceVatIncluded, VatAmount, PurchasePrice FROM Item ORDER BY Caption asc";

        public const string ItemReports_SQLServer = "SELECT Id, Label FROM EbpSysReport WHERE CategoryId LIKE 'EB27722D-470B-41B8-A97C-27A9EF332EAA' AND LevelId IN ('92e1bd21-4140-453d-892f-56b3896eac41', '75E88898-2602-4035-9DEF-FBEF5694CEEB', 'D12E4BC0-02C8-4924-96D0-F44B239CFECD', 'c13667bc-596b-46a0-8a68-ccafa4899982', '35b7015f-f9b7-4b42-b5f1-e52a0162ce52', '50628dc0-e594-41d3-bfa8-9a8e96a25531') ORDER BY Label asc";
        
        /* ========= Queries pour Compta uniquement =============== */

        public const string Accounts_SQLServer = "SELECT AccountNumber, FullName FROM Account ORDER BY AccountNumber asc";
        
        public const string DetailsAccounts_SQLServer = "SELECT AccountNumber, FullName FROM Account WHERE GeneralType=0 ORDER BY AccountNumber asc";

        public const string Journals_SQLServer = "SELECT Code, Description FROM Journal ORDER BY Code asc";

        public const string AccountingYears_SQLServer = "SELECT StartingDate, EndingDate, Name FROM AccountingYear ORDER BY StartingDate asc";
        
        /* ========= Queries pour CRM uniquement =============== */

        public const string Top20PurchasesOpportunities_SQLServer = "SELECT TOP(20) Id, Name AS Nom, OpportunityDate AS Date, SupplierAccountId AS Fournisseur, ColleagueId AS Collaborateur, StageProbability AS Probabilité, CAST(EstimatedAmount AS dec(12,2)) AS \"Montant estimé\", CAST(RealizedAmount AS dec(12,2)) AS \"Montant réalisé\", CAST(BalancedAmount AS dec(12,2)) AS \"Montant estimé pondéré\" FROM Opportunity WHERE SupplierAccountId IS NOT NULL ORDER BY OpportunityDate DESC";

        public const string OpportunitiesList_SQLServer = "SELECT Id, OpportunityDate AS \"Date\", Name AS \"Nom\", CAST(EstimatedAmount AS dec(12,2)) AS \"Montant estimé\", StageProbability AS \"% Probabilité\", CAST(RealizedAmount AS dec(12,2)) AS \"Montant réalisé\", SupplierAccountId, CustomerAccountId FROM Opportunity ORDER BY Date DESC";

        public const string SalesOpportinitiesReports_SQLServer = "SELECT Id, Label FROM EbpSysReport WHERE CategoryId = 'E9E6678E-7FF8-4EC8-A2CB-A9053320B450' ORDER BY Label asc";

        public const string PurchasesOpportinitiesReports_SQLServer = "SELECT Id, Label FROM EbpSysReport WHERE CategoryId = '986C3407-BA2E-4EE8-A0F9-B9972604C07A' ORDER BY Label asc";
        
        public const string RamdonContactPhoneNumber_SQLServer = "SELECT TOP(1) Contact_Phone FROM Contact WHERE Contact_Phone IS NOT NULL ORDER BY NEWID()";

        public const string ContactInfoWithPhoneNumber_SQLServer = "SELECT Contact_Name +' '+ Contact_FirstName AS Contact_Info, Contact_Phone FROM Contact WHERE Contact_Phone IS NOT NULL ORDER BY Contact_Info";

               
        public static string TopSalesColleague_SQLServer(DateTime startDate, DateTime endDate)
        {
            return
                string.Format(
                    "SELECT c.Id AS Identifant, c.Contact_Name AS Nom, c.Contact_FirstName AS Prénom, Cast(SUM(o.RealizedAmount) As dec(12,2)) AS \"Montant réalisé\", Cast(SUM(o.EstimatedAmount) As dec(12,2)) AS \"Montant estimé\" FROM Opportunity o, Colleague c, OpportunityStage s WHERE c.Id = o.ColleagueId And s.Id = o.StageId AND o.OpportunityCloseDate BETWEEN CONVERT(DATETIME,'{0}',111) AND CONVERT(DATETIME,'{1}',111) AND o.CustomerAccountId IS NOT NULL GROUP BY c.Id, c.Contact_Name, c.Contact_FirstName ORDER BY \"Montant réalisé\" DESC, \"Montant estimé\"",
                    startDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), endDate.AddDays(1).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
        }

        public static string TopPurchasesColleague_SQLServer(DateTime startDate, DateTime endDate)
        {
            return
                string.Format(
                    "SELECT c.Id AS Identifiant ,c.Contact_Name AS Nom, c.Contact_FirstName AS Prénom, Cast(SUM(o.RealizedAmount) As dec(12,2)) AS \"Montant réalisé\", Cast(SUM(o.EstimatedAmount) As dec(12,2)) AS \"Montant estimé\" FROM Opportunity o, Colleague c, OpportunityStage s WHERE c.Id = o.ColleagueId AND s.Id = o.StageId AND o.OpportunityCloseDate BETWEEN CONVERT(DATETIME,'{0}',111) AND CONVERT(DATETIME,'{1}',111) AND o.SupplierAccountId IS NOT NULL GROUP BY c.Id, c.Contact_Name, c.Contact_FirstName ORDER BY \"Montant réalisé\" DESC, \"Montant estimé\"",
                    startDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), endDate.AddDays(1).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
        }

        public static string OutCallColleague_SQLServer(DateTime startDate, DateTime endDate)
        {
            return
                string.Format(
                    "SELECT c.Id AS Identifiant, c.Contact_Name AS Nom, c.Contact_FirstName AS Prénom, convert(nvarchar(8),dateadd(s,AVG(a.DurationSeconds),0),108) AS \"Durée MOY\", convert(nvarchar(8),dateadd(s,MAX(a.DurationSeconds),0),108) As \"Durée MAX\", convert(nvarchar(8),dateadd(s,MIN(a.DurationSeconds),0),108) As \"Durée MIN\" FROM Activity a, Colleague c WHERE c.Id = a.ColleagueId AND a.SubType = 4 AND a.BeginDate >= CONVERT(DATETIME,'{0}',111) AND a.EndDate <= CONVERT(DATETIME,'{1}',111) GROUP BY c.Id, c.Contact_Name, c.Contact_FirstName",
                   startDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture),
                    endDate.AddDays(1).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
        }

        public static string InCallColleague_SQLServer(DateTime startDate, DateTime endDate)
        {
            return
                string.Format(
                    "SELECT c.Id AS Identifiant, c.Contact_Name AS Nom, c.Contact_FirstName AS Prénom, convert(nvarchar(8),dateadd(s,AVG(a.DurationSeconds),0),108) AS \"Durée MOY\", convert(nvarchar(8),dateadd(s,MAX(a.DurationSeconds),0),108) As \"Durée MAX\", convert(nvarchar(8),dateadd(s,MIN(a.DurationSeconds),0),108) As \"Durée MIN\" FROM Activity a, Colleague c WHERE c.Id = a.ColleagueId AND a.SubType = 3 AND a.BeginDate >= CONVERT(DATETIME,'{0}',111) AND a.EndDate <= CONVERT(DATETIME,'{1}',111) GROUP BY c.Id, c.Contact_Name, c.Contact_FirstName",
                    startDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture),
                    endDate.AddDays(1).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
        }
        
        public static string ContactInfoByPhoneNumber_SQLServer(string phoneNumber)
        {
            return
                string.Format(
                    "SELECT Contact_Name , Contact_FirstName FROM Contact WHERE Contact_Phone = '{0}'", phoneNumber == null ? null : phoneNumber.Replace("'", "''"));
        }

        public static string Top20SalesOpportunities_SQLServer = "SELECT TOP(20) Id, Name AS Nom, OpportunityDate AS Date, CustomerAccountId AS Client, ColleagueId AS Collaborateur, StageProbability AS Probabilité, CAST(EstimatedAmount AS dec(12,2)) AS \"Montant estimé\", CAST(RealizedAmount AS dec(12,2)) AS \"Montant réalisé\", CAST(BalancedAmount AS dec(12,2)) AS \"Montant estimé pondéré\" FROM Opportunity WHERE CustomerAccountId IS NOT NULL ORDER BY OpportunityDate DESC";

    }
}
