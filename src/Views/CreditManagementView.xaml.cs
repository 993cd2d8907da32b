/*
 * Builds a fixed list of credit history events in the constructor and binds the control to itself,
 * so XAML columns read DemoCreditEvents. Events are added newest first, and the collection keeps
 * that order. Each value is a preformatted string, so no balance is calculated from these amounts.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace EvmeRo.Desktop.Views;

public partial class CreditManagementView : UserControl
{
    public ObservableCollection<CreditEventDemo> DemoCreditEvents { get; } = new();

    public CreditManagementView()
    {
        InitializeComponent();
        DataContext = this;

        SeedCreditEvents();
    }

    /// <summary>
    /// EventDate uses "yyyy-MM-dd HH:mm" text. In that format, sorting the text gives the same
    /// order as sorting by date.
    /// </summary>
    private void SeedCreditEvents()
    {
        DemoCreditEvents.Add(new CreditEventDemo
        {
            EventDate = "2025-04-10 10:32",
            Operation = "Add credit",
            Amount = "+$25.00",
            User = "agent.jdoe",
            Notes = "Retention credit for dropped calls complaint"
        });

        // A limit change puts both the old and new limits in Amount as one string, unlike the
        // signed amounts in the other rows.
        DemoCreditEvents.Add(new CreditEventDemo
        {
            EventDate = "2025-03-15 09:05",
            Operation = "Change credit limit",
            Amount = "$100.00 ? $150.00",
            User = "supervisor.msmith",
            Notes = "Temporary increase for high-usage period"
        });

        DemoCreditEvents.Add(new CreditEventDemo
        {
            EventDate = "2025-03-01 14:22",
            Operation = "Adjust credit (manual correction)",
            Amount = "-$10.00",
            User = "billing.ops1",
            Notes = "Correction of duplicate charge"
        });

        DemoCreditEvents.Add(new CreditEventDemo
        {
            EventDate = "2025-02-20 16:48",
            Operation = "Write-off balance",
            Amount = "-$5.60",
            User = "collections.team",
            Notes = "Small residual balance written off"
        });

        DemoCreditEvents.Add(new CreditEventDemo
        {
            EventDate = "2025-02-01 11:05",
            Operation = "Add credit",
            Amount = "+$15.00",
            User = "agent.arivera",
            Notes = "Promotional top-up for new activation"
        });
    }
}

/// <summary>
/// All properties default to empty strings, so a partly filled event shows blanks rather than
/// nulls.
/// </summary>
public class CreditEventDemo
{
    public string EventDate { get; set; } = string.Empty;
    public string Operation { get; set; } = string.Empty;
    public string Amount { get; set; } = string.Empty;
    public string User { get; set; } = string.Empty;
    public string Notes { get; set; } = string.Empty;
}
