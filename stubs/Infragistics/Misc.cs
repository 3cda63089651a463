// Stand-in for Infragistics Infragistics.Win.Misc (commercial, not available): plain WinForms.
namespace Infragistics.Win.Misc
{
    /// <summary>A plain label (src only imports this namespace).</summary>
    public class UltraLabel : System.Windows.Forms.Label
    {
    }
}
