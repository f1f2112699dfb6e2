// Stand-in for the iOS SDK's CarPlay namespace. The car is the host: its templates are kept and
// printed, one line each.
using Foundation;
using UIKit;

namespace CarPlay;

public class CPTemplate : NSObject
{
}

public enum CPBarButtonType { Text, Image }

public class CPBarButton : NSObject
{
	public CPBarButton(CPBarButtonType type, Action<CPBarButton> handler) { Type = type; Handler = handler; }

	public CPBarButtonType Type { get; }

	public Action<CPBarButton> Handler { get; }
}

public class CPInformationTemplate : CPTemplate
{
	public virtual CPBarButton? BackButton { get; set; }
}
