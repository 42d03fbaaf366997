// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface Signature
    {
        object Application { get; }
        bool AttachCertificate { get; set; }
        int Creator { get; }
        object ExpireDate { get; }
        bool IsCertificateExpired { get; }
        bool IsCertificateRevoked { get; }
        string Issuer { get; }
        bool IsValid { get; }
        object Parent { get; }
        object SignDate { get; }
        string Signer { get; }
        void Delete();
    }
}
