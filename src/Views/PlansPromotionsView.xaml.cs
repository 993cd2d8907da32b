/*
 * Builds two observable lists of plan and promotion rows from fixed values and exposes them as
 * properties for the XAML bindings. The constructor makes the control its own DataContext, then
 * seeds plans before promotions. Every row field is a plain string, so fees, amounts, dates and
 * statuses are shown exactly as typed and are never parsed, compared or sorted as numbers or
 * dates.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;


namespace EvmeRo.Desktop.Views;


/// <summary>
/// Interaction logic for PlansPromotionsView.xaml
/// </summary>
public partial class PlansPromotionsView : UserControl
{
    /// <summary>
    /// Getter-only with an initializer, so the collection instance never changes; a binding
    /// attached once keeps seeing later Add calls through the change notifications
    /// ObservableCollection raises.
    /// </summary>
    public ObservableCollection<PlanDemo> DemoPlans { get; } = new();
    public ObservableCollection<PromotionDemo> DemoPromotions { get; } = new();

    public PlansPromotionsView()
    {
        InitializeComponent();
        // With DataContext set to the control itself, markup paths such as DemoPlans resolve
        // against these properties; seeding after this still appears because each Add raises a
        // notification.
        DataContext = this;

        SeedPlans();
        SeedPromotions();
    }

    /// <summary>
    /// Appends five plans in a fixed order, which becomes the row order in any list bound to
    /// DemoPlans; nothing clears the list or checks codes, so a second call would add the same five
    /// again.
    /// </summary>
    private void SeedPlans()
    {
        DemoPlans.Add(new PlanDemo
        {
            Code = "PLN-UNL-50GB",
            Name = "Unlimited 5G + 50GB",
            Fee = "$35.00",
            Data = "50GB high-speed, then throttled",
            VoiceSms = "Unlimited talk & text",
            Status = "Active"
        });

        DemoPlans.Add(new PlanDemo
        {
            Code = "PLN-UNL-100GB",
            Name = "Unlimited 5G + 100GB",
            Fee = "$50.00",
            Data = "100GB high-speed, then throttled",
            VoiceSms = "Unlimited talk & text",
            Status = "Active"
        });

        DemoPlans.Add(new PlanDemo
        {
            Code = "PLN-ACP-5GB",
            Name = "ACP Basic 5GB",
            Fee = "$0.00 (ACP)",
            Data = "5GB high-speed",
            VoiceSms = "Unlimited talk & text",
            Status = "Active"
        });

        DemoPlans.Add(new PlanDemo
        {
            Code = "PLN-FAMILY-4L",
            Name = "Family Plan - 4 lines",
            Fee = "$95.00",
            Data = "25GB per line",
            VoiceSms = "Unlimited talk & text",
            Status = "Active"
        });

        DemoPlans.Add(new PlanDemo
        {
            Code = "PLN-DATA-ONLY-20",
            Name = "Data Only 20GB",
            Fee = "$25.00",
            Data = "20GB data only",
            VoiceSms = "No voice / SMS",
            Status = "Inactive"
        });
    }

    /// <summary>
    /// Status is stored text, not derived from From and To, so a row reads "Active" or "Expired"
    /// whatever the current date.
    /// </summary>
    private void SeedPromotions()
    {
        DemoPromotions.Add(new PromotionDemo
        {
            Code = "PROMO-ACP-10",
            Name = "ACP additional $10 credit",
            Type = "One-time credit",
            Value = "$10.00",
            From = "2025-01-01",
            To = "2025-12-31",
            Status = "Active"
        });

        DemoPromotions.Add(new PromotionDemo
        {
            Code = "PROMO-2ND-LINE-50",
            Name = "50% off second line",
            Type = "Discount on monthly fee",
            Value = "50% off",
            From = "2025-03-01",
            To = "2025-06-30",
            Status = "Active"
        });

        DemoPromotions.Add(new PromotionDemo
        {
            Code = "PROMO-FREE-HOTSPOT",
            Name = "Free hotspot add-on",
            Type = "Free add-on",
            Value = "$0.00",
            From = "2025-04-01",
            To = "2025-04-30",
            Status = "Expired"
        });

        DemoPromotions.Add(new PromotionDemo
        {
            Code = "PROMO-REFERRAL-25",
            Name = "Referral $25 credit",
            Type = "One-time credit",
            Value = "$25.00",
            From = "2024-01-01",
            To = "2025-12-31",
            Status = "Active"
        });

        DemoPromotions.Add(new PromotionDemo
        {
            Code = "PROMO-BLACKFRIDAY",
            Name = "Black Friday Special",
            Type = "Discount on monthly fee",
            Value = "$10.00 off for 3 months",
            From = "2024-11-25",
            To = "2024-11-30",
            Status = "Expired"
        });
    }
}


/// <summary>
/// The class has no property-change notification, so changing a field in code after the row is
/// added would not refresh bound cells.
/// </summary>
public class PlanDemo
{
    /// <summary>
    /// Defaults to an empty string rather than null, so a field left unset binds as blank text.
    /// </summary>
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Fee { get; set; } = string.Empty;
    public string Data { get; set; } = string.Empty;
    public string VoiceSms { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
}


public class PromotionDemo
{
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Type { get; set; } = string.Empty;
    public string Value { get; set; } = string.Empty;
    public string From { get; set; } = string.Empty;
    public string To { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
}
