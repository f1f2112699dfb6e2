using System.Runtime.CompilerServices;

namespace CALVINEX.Gestures.Handlers;

///<include file="../../docs.xml" path="Documentation/DocumentationHandlers/WebViewHandler/*" />
public class WebViewHandler : Microsoft.Maui.Handlers.WebViewHandler
{
    ///<include file="../../docs.xml" path="Documentation/DocumentationHandlers/WebViewHandlerStaticConstructor/*" />
    [MethodImpl(MethodImplOptions.NoInlining)]
    static WebViewHandler()
    {
    }
}
