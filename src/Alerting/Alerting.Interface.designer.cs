using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.Alerting;
namespace talnerex.SPS.Contracts.Alerting
{
    /// <summary>
    /// Lists the type of e-mail that may be sent.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    public enum MailContentType
    {
        
        HTML = 1,
        
        PlainText = 2,
    }

    /// <summary>
    /// Lists the type of e-mail addresses that may be used in sending of an e-mail.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    public enum ReceptionKind
    {
        
        To = 1,
        
        Cc = 2,
        
        Bcc = 3,
    }
}
