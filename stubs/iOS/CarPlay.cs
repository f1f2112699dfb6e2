// Stand-in for the iOS SDK's CarPlay namespace. The car is the host: CPTemplateApplicationScene.Connect
// connects a car the way iOS does (the scene delegate named in Info.plist gets DidConnect with an
// interface controller), the interface controller keeps the template stack and prints each root, push,
// pop and alert with its title and items, one line each. A test plays the driver through the handlers.
using Foundation;
using UIKit;

namespace CarPlay;

public abstract class CPTemplate : NSObject
{
	/// <summary>What the car shows for the template: its kind, title and items.</summary>
	public abstract string Describe();

	internal static string Quote(string? text) => $"\"{text}\"";
}

public enum CPBarButtonType { Text, Image }

public class CPBarButton : NSObject
{
	public CPBarButton(CPBarButtonType type, Action<CPBarButton> handler) { Type = type; Handler = handler; }

	public CPBarButtonType Type { get; }

	public Action<CPBarButton> Handler { get; }
}

public enum CPTextButtonStyle { Normal, Cancel, Confirm }

public class CPTextButton : NSObject
{
	public CPTextButton(string title, CPTextButtonStyle textStyle, Action<CPTextButton> handler) { Title = title; TextStyle = textStyle; Handler = handler; }

	public string Title { get; set; }

	public CPTextButtonStyle TextStyle { get; set; }

	public Action<CPTextButton> Handler { get; set; }
}

public enum CPInformationTemplateLayout { Leading, TwoColumn }

public class CPInformationItem : NSObject
{
	public CPInformationItem(string? title, string? detail) { Title = title; Detail = detail; }

	public string? Title { get; }

	public string? Detail { get; }

	public override string ToString() => $"{Title}: {Detail}";
}

public class CPInformationTemplate : CPTemplate
{
	public CPInformationTemplate(string title, CPInformationTemplateLayout layout, CPInformationItem[] items, CPTextButton[] actions)
	{
		Title = title ?? throw new ArgumentNullException(nameof(title));
		Layout = layout;
		Items = items;
		Actions = actions;
	}

	public string Title { get; set; }

	public CPInformationTemplateLayout Layout { get; }

	public CPInformationItem[] Items { get; set; }

	public CPTextButton[] Actions { get; set; }

	public virtual CPBarButton? BackButton { get; set; }

	public override string Describe() =>
		$"information {Quote(Title)} items [{string.Join(", ", Items.Select(i => i.ToString()))}] actions [{string.Join(", ", Actions.Select(a => a.Title))}]";
}

public interface ICPListTemplateItem
{
	string? Text { get; }
}

public interface ICPSelectableListItem : ICPListTemplateItem
{
	Action<ICPSelectableListItem, Action>? Handler { get; set; }
}

public class CPListItem : NSObject, ICPSelectableListItem
{
	public CPListItem(string? text, string? detailText) { Text = text; DetailText = detailText; }

	public string? Text { get; private set; }

	public string? DetailText { get; private set; }

	public Action<ICPSelectableListItem, Action>? Handler { get; set; }

	public void SetText(string? text) => Text = text;

	public void SetDetailText(string? detailText) => DetailText = detailText;

	public override string ToString() => DetailText == null ? $"{Text}" : $"{Text} ({DetailText})";
}

public class CPListImageRowItemElement : NSObject
{
	public CPListImageRowItemElement(UIImage image, string? title, string? subtitle) { Image = image; Title = title; Subtitle = subtitle; }

	public UIImage? Image { get; set; }

	public string? Title { get; set; }

	public string? Subtitle { get; set; }
}

public class CPListImageRowItemCardElement : CPListImageRowItemElement
{
	public CPListImageRowItemCardElement(UIImage image, string? title, string? subtitle) : base(image, title, subtitle) { }
}

public class CPListImageRowItem : NSObject, ICPSelectableListItem
{
	public CPListImageRowItem(string text, CPListImageRowItemElement[] elements) { Text = text; Elements = elements; }

	/// <summary>How many images the car shows in one row.</summary>
	public static nuint MaximumImageCount => 8;

	public string? Text { get; }

	public CPListImageRowItemElement[] Elements { get; }

	public UIImage?[] GridImages => Elements.Select(e => e.Image).ToArray();

	public Action<ICPSelectableListItem, Action>? Handler { get; set; }

	/// <summary>Called with the row, the index of the image the driver tapped and the completion.</summary>
	public Action<CPListImageRowItem, nint, Action>? ListImageRowHandler { get; set; }

	public override string ToString() => $"{Text} [{Elements.Length} images: {string.Join(", ", Elements.Select(e => e.Title))}]";
}

public class CPListSection : NSObject
{
	public CPListSection(ICPListTemplateItem[] items) : this(items, null, null) { }

	public CPListSection(ICPListTemplateItem[] items, string? header, string? sectionIndexTitle)
	{
		Items = items;
		Header = header;
		SectionIndexTitle = sectionIndexTitle;
	}

	public ICPListTemplateItem[] Items { get; }

	public string? Header { get; }

	public string? SectionIndexTitle { get; }
}

public interface ICPListTemplateDelegate
{
	void DidSelectListItem(CPListTemplate listTemplate, CPListItem item, Action completionHandler);
}

public class CPListTemplate : CPTemplate
{
	public CPListTemplate(string? title, CPListSection[] sections) { Title = title; Sections = sections; }

	/// <summary>How many items and sections the car shows in one list.</summary>
	public static nuint MaximumItemCount => 12;

	public static nuint MaximumSectionCount => 5;

	public string? Title { get; set; }

	public CPListSection[] Sections { get; private set; }

	public ICPListTemplateDelegate? Delegate { get; set; }

	public void UpdateSections(CPListSection[] sections) => Sections = sections;

	/// <summary>The host's part: the driver picks an item; its handler runs, or else the template's delegate.</summary>
	public void Select(ICPListTemplateItem item, nint imageIndex = 0)
	{
		if (item is CPListImageRowItem row && row.ListImageRowHandler != null)
			row.ListImageRowHandler(row, imageIndex, () => { });
		else if (item is ICPSelectableListItem { Handler: not null } selectable)
			selectable.Handler(selectable, () => { });
		else if (item is CPListItem listItem)
			Delegate?.DidSelectListItem(this, listItem, () => { });
	}

	public override string Describe() =>
		$"list {Quote(Title)} " + string.Join(" ", Sections.Select(s => $"{s.Header}[{string.Join(" | ", s.Items.Select(i => i.ToString()))}]"));
}

public class CPTabBarTemplateDelegate : NSObject
{
	public virtual void DidSelectTemplate(CPTabBarTemplate tabBarTemplate, CPTemplate selectedTemplate) { }
}

public class CPTabBarTemplate : CPTemplate
{
	CPTemplate? selected;

	public CPTabBarTemplate(CPTemplate[] templates) { Templates = templates; }

	public CPTemplate[] Templates { get; private set; }

	/// <summary>The tab shown: the first until the driver picks another.</summary>
	public CPTemplate? SelectedTemplate => selected ?? Templates.FirstOrDefault();

	public NSObject? WeakDelegate { get; set; }

	/// <summary>The host's part: the driver picks a tab.</summary>
	public void Select(CPTemplate template)
	{
		selected = template;
		Console.WriteLine($"[car] tab {template.Describe()}");
		(WeakDelegate as CPTabBarTemplateDelegate)?.DidSelectTemplate(this, template);
	}

	public override string Describe() =>
		$"tabs [{string.Join("; ", Templates.Select(t => t.Describe()))}]";
}

public enum CPAlertActionStyle { Default, Cancel, Destructive }

public class CPAlertAction : NSObject
{
	public CPAlertAction(string title, CPAlertActionStyle style, Action<CPAlertAction> handler)
	{
		Title = title;
		Style = style;
		Handler = handler ?? throw new ArgumentNullException(nameof(handler));
	}

	public string Title { get; }

	public CPAlertActionStyle Style { get; }

	public Action<CPAlertAction> Handler { get; }
}

public class CPAlertTemplate : CPTemplate
{
	public CPAlertTemplate(string[] titleVariants, CPAlertAction[] actions) { TitleVariants = titleVariants; Actions = actions; }

	public string[] TitleVariants { get; }

	public CPAlertAction[] Actions { get; }

	public override string Describe() =>
		$"alert {Quote(string.Join(" / ", TitleVariants))} actions [{string.Join(", ", Actions.Select(a => a.Title))}]";
}

public interface ICPInterfaceControllerDelegate
{
}

public class CPInterfaceControllerDelegate : NSObject, ICPInterfaceControllerDelegate
{
}

/// <summary>The car's screen: a stack of templates (the first is the root) and at most one presented template.</summary>
public class CPInterfaceController : NSObject
{
	readonly List<CPTemplate> stack = new();

	public ICPInterfaceControllerDelegate? Delegate { get; set; }

	public CPTemplate[] Templates { get { lock (stack) return stack.ToArray(); } }

	public CPTemplate? RootTemplate { get { lock (stack) return stack.FirstOrDefault(); } }

	public CPTemplate? TopTemplate { get { lock (stack) return stack.LastOrDefault(); } }

	public CPTemplate? PresentedTemplate { get; private set; }

	static void Show(string what, CPTemplate? template) => Console.WriteLine($"[car] {what} {template?.Describe()}");

	static Task<bool> AsTask(Action<Action<bool, NSError?>> call)
	{
		var done = new TaskCompletionSource<bool>();
		call((ok, error) =>
		{
			if (error != null)
				done.TrySetException(new NSErrorException(error));
			else
				done.TrySetResult(ok);
		});
		return done.Task;
	}

	public void SetRootTemplate(CPTemplate rootTemplate, bool animated, Action<bool, NSError?>? completion)
	{
		ArgumentNullException.ThrowIfNull(rootTemplate);
		lock (stack)
		{
			stack.Clear();
			stack.Add(rootTemplate);
		}
		Show("root", rootTemplate);
		completion?.Invoke(true, null);
	}

	public Task<bool> SetRootTemplateAsync(CPTemplate rootTemplate, bool animated) =>
		AsTask(done => SetRootTemplate(rootTemplate, animated, done));

	public void PushTemplate(CPTemplate templateToPush, bool animated, Action<bool, NSError?>? completion)
	{
		ArgumentNullException.ThrowIfNull(templateToPush);
		lock (stack)
		{
			if (stack.Contains(templateToPush))
			{
				completion?.Invoke(false, new NSError(new NSString("CPErrorDomain"), 1));
				return;
			}
			stack.Add(templateToPush);
		}
		Show("push", templateToPush);
		completion?.Invoke(true, null);
	}

	public Task<bool> PushTemplateAsync(CPTemplate templateToPush, bool animated) =>
		AsTask(done => PushTemplate(templateToPush, animated, done));

	public void PopTemplate(bool animated, Action<bool, NSError?>? completion)
	{
		CPTemplate popped;
		lock (stack)
		{
			if (stack.Count < 2)
			{
				completion?.Invoke(false, new NSError(new NSString("CPErrorDomain"), 2));
				return;
			}
			popped = stack[^1];
			stack.RemoveAt(stack.Count - 1);
		}
		Show("pop", popped);
		completion?.Invoke(true, null);
	}

	public void PopToRootTemplate(bool animated, Action<bool, NSError?>? completion)
	{
		bool popped;
		lock (stack)
		{
			popped = stack.Count > 1;
			if (popped)
				stack.RemoveRange(1, stack.Count - 1);
		}
		if (popped)
			Show("pop to root", RootTemplate);
		completion?.Invoke(true, null);
	}

	public Task<bool> PopToRootTemplateAsync(bool animated) => AsTask(done => PopToRootTemplate(animated, done));

	public void PresentTemplate(CPTemplate templateToPresent, bool animated, Action<bool, NSError?>? completion)
	{
		ArgumentNullException.ThrowIfNull(templateToPresent);
		// One presented template at a time: the car refuses another until it is dismissed.
		if (PresentedTemplate != null)
		{
			completion?.Invoke(false, new NSError(new NSString("CPErrorDomain"), 4));
			return;
		}
		PresentedTemplate = templateToPresent;
		Show("alert", templateToPresent);
		completion?.Invoke(true, null);
	}

	public Task<bool> PresentTemplateAsync(CPTemplate templateToPresent, bool animated) =>
		AsTask(done => PresentTemplate(templateToPresent, animated, done));

	public void DismissTemplate(bool animated, Action<bool, NSError?>? completion)
	{
		var dismissed = PresentedTemplate;
		if (dismissed == null)
		{
			completion?.Invoke(false, new NSError(new NSString("CPErrorDomain"), 3));
			return;
		}
		PresentedTemplate = null;
		Show("dismiss", dismissed);
		completion?.Invoke(true, null);
	}

	public Task<bool> DismissTemplateAsync(bool animated) => AsTask(done => DismissTemplate(animated, done));
}

public class CPTemplateApplicationSceneDelegate : UIResponder
{
	public virtual void DidConnect(CPTemplateApplicationScene templateApplicationScene, CPInterfaceController interfaceController) =>
		throw new InvalidOperationException("You_Should_Not_Call_base_In_This_Method");

	public virtual void DidDisconnect(CPTemplateApplicationScene templateApplicationScene, CPInterfaceController interfaceController) =>
		throw new InvalidOperationException("You_Should_Not_Call_base_In_This_Method");
}

public class CPTemplateApplicationScene : UIScene
{
	public const string SessionRoleApplication = "CPTemplateApplicationSceneSessionRoleApplication";

	CPTemplateApplicationScene(UISceneSession session) : base(session) { }

	public CPInterfaceController InterfaceController { get; } = new();

	/// <summary>
	/// The host's part: a car connects. Creates the scene delegate that Info.plist names for the CarPlay
	/// role and calls its DidConnect with a new interface controller, on the main queue.
	/// </summary>
	public static CPTemplateApplicationScene Connect()
	{
		var delegateType = UIApplication.SceneDelegateType(SessionRoleApplication);
		var scene = new CPTemplateApplicationScene(new UISceneSession(SessionRoleApplication))
		{
			Delegate = (UIResponder)Activator.CreateInstance(delegateType)!,
		};
		CoreFoundation.DispatchQueue.MainQueue.DispatchSync(() =>
		{
			UIApplication.SharedApplication.ConnectedScenes.Add(scene);
			Console.WriteLine("[car] connected");
			((CPTemplateApplicationSceneDelegate)scene.Delegate).DidConnect(scene, scene.InterfaceController);
		});
		return scene;
	}

	/// <summary>The host's part: the car goes away; the delegate gets DidDisconnect on the main queue.</summary>
	public void Disconnect()
	{
		CoreFoundation.DispatchQueue.MainQueue.DispatchSync(() =>
		{
			UIApplication.SharedApplication.ConnectedScenes.Remove(this);
			Console.WriteLine("[car] disconnected");
			((CPTemplateApplicationSceneDelegate)Delegate!).DidDisconnect(this, InterfaceController);
		});
	}
}
