namespace EVMETO
{
    using CrystalDecisions.CrystalReports.Engine;

    // Typed reports that AnaFrm.Onizleme_Ac creates and binds to a list; it calls nothing else on
    // them.

    /// <summary>Checkpoint list (Liste_Nokta).</summary>
    public class CRListeNokta : ReportClass
    {
    }

    /// <summary>Driver list (Liste_Sofor).</summary>
    public class CRListeSofor : ReportClass
    {
    }

    /// <summary>Checkpoint report (Liste_BasitRapor).</summary>
    public class CRGuvenlikNoktasiRpr : ReportClass
    {
    }

    /// <summary>Driver report (Liste_BasitRapor).</summary>
    public class CRSoforRpr : ReportClass
    {
    }

    /// <summary>Unsafe hours (Liste_GuvensizSaatler).</summary>
    public class CRGuvensizSaatlerRpr : ReportClass
    {
    }

    /// <summary>Shift performance (Liste_VardiyaPerformans).</summary>
    public class CRVardiyaPerformanRpr : ReportClass
    {
    }
}
