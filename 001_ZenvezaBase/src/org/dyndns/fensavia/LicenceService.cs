namespace Zenveza.Base.org.dyndns.fensavia {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Runtime.Remoting.Messaging;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ValidateLicenseCompletedEventHandler(object sender, ValidateLicenseCompletedEventArgs e);
}
