using System.Runtime.CompilerServices;

using CarPlay;

using UIKit;

namespace CarScannerMaui.iOS.CarPlay;

/// <summary>
/// The names the CarPlay code uses for template members: the items of an information template, the
/// images of an image row and the texts, buttons and background of a card.
/// </summary>
internal static class CarPlayTemplateExtensions
{
	static readonly ConditionalWeakTable<CPListImageRowItemCardElement, CPTextButton[]> cardButtons = new();

	public static void UpdateInformationItems(this CPInformationTemplate template, IEnumerable<CPInformationItem> items) =>
		template.Items = items.ToArray();

	public static void UpdateInformationItems(this CPInformationTemplate template, IEnumerable<CPListItem> rows) =>
		template.Items = rows.Select(x => new CPInformationItem(x.Text, x.DetailText)).ToArray();

	/// <summary>
	/// Gives the row's elements the images in order (none where the array ends) and the titles given.
	/// </summary>
	public static void Update(this CPListImageRowItem row, UIImage?[] images, string[] titles)
	{
		for (var index = 0; index < row.Elements.Length; index++)
		{
			row.Elements[index].Image = images.ElementAtOrDefault(index);
			if (index < titles.Length)
				row.Elements[index].Title = titles[index];
		}
	}

	extension(CPListImageRowItem row)
	{
		public UIImage[] Images => row.GridImages.OfType<UIImage>().ToArray();
	}

	extension(CPListImageRowItemCardElement card)
	{
		public string? Text { get => card.Title; set => card.Title = value; }

		public string? DetailText { get => card.Subtitle; set => card.Subtitle = value; }

		public CPTextButton[] DefaultActionButtons
		{
			get => cardButtons.TryGetValue(card, out var buttons) ? buttons : [];
			set => cardButtons.AddOrUpdate(card, value);
		}

		public UIImage[]? BackgroundImages
		{
			get => card.Image == null ? null : [card.Image];
			set => card.Image = value?.FirstOrDefault();
		}
	}

	extension(UIImage image)
	{
		/// <summary>
		/// What drew the image, to be disposed with it: images here hold their encoded bytes only.
		/// </summary>
		public IDisposable? Renderer => null;
	}
}
