/*
 * Drives the CarPlay scene. DidConnect stores the interface controller and shows a "trying to
 * connect" placeholder. Initialize then registers with CarPlayPageManager, and InitOBD builds the
 * status, acceleration and dashboard tabs. The page manager calls back through ICarPlayDelegate to
 * refresh the status tab and to open or update the enhanced dashboard. That dashboard is a list of
 * image-grid rows whose taps open a detail made of a card, an image row, a stats row and value
 * rows. Work queued on the main thread compares the controller it captured with
 * _interfaceController and drops itself if they differ; DidDisconnect releases images, unregisters
 * and rebuilds the phone's main page.
 */
using Foundation;
using CarPlay;
using Strings = CarScannerMaui.Resources.Strings;
using CarScannerMaui;
using CarScannerMaui.CarPlay;
using CarScannerMaui.CarPlay.Pages;
using CarScannerMaui.Common.Interfaces;
using CarScannerMaui.Views;
using CarScannerMaui.Services;
using Plugin.BLE.Abstractions.Contracts;
using UIKit;
using CarScannerMaui.iOS.CarPlay;

namespace CarScannerMaui.iOS
{
    [Register("AppDelegateCar")]
    public partial class AppDelegateCar : CPTemplateApplicationSceneDelegate, ICarPlayDelegate
    {

        /// <summary>
        /// CarPlay controller of the current connection. DidConnect fills it only when it is empty
        /// and DidDisconnect clears it. Callbacks capture it and compare by reference, so work
        /// queued for an earlier connection is dropped.
        /// </summary>
        CPInterfaceController? _interfaceController;
        /// <summary>
        /// Root tab bar. UpdateStatusTab and ShowConnectionTabDelayed replace it with new
        /// instances, so code that needs a stable tab bar captures it first, as
        /// HandleListItemSelected does.
        /// </summary>
        CPTabBarTemplate? _tabBarTemplate;
        /// <summary>
        /// The tab bar refers to this only through WeakDelegate, so this field keeps it alive;
        /// every rebuilt tab bar is given this same instance.
        /// </summary>
        CPTabBarChangedMonitor? TabChangedDelegate;
        /// <summary>
        /// Set by Initialize once the page manager is wired and cleared in DidDisconnect. The
        /// delayed root reset in HandleListItemSelected does nothing while it is false.
        /// </summary>
        bool IsInitialized = false;
        CPInformationTemplate? _connectionStatePage;
        CPInformationTemplate? _accelerationPage;
        CPInformationTemplate? _dashboardInfoTemplate;
        CPListTemplate? _dashboardPagesListPage;
        /// <summary>
        /// Reset to null in InitOBD. The 6.3 s check in HandleListItemSelected leaves the root
        /// alone while this template is on top.
        /// </summary>
        CPAlertTemplate? _nonDismissableAlert;
        CPListTemplate? _enhancedDashboardTemplate;
        /// <summary>
        /// Template that holds the dashboard detail. Its title is set only when it is a
        /// CPListTemplate, and the Close button checks whether it is still in the stack.
        /// </summary>
        CPTemplate? _enhancedDashboardDetailTemplate;
        CarPlayDashboardPage? _enhancedDashboardPage;
        CarDashboardRenderItem? _enhancedDetailItem;
        /// <summary>
        /// Card of the open detail. Several pop callbacks set it to null, and
        /// UpdateEnhancedDashboard refreshes the detail only while it and _enhancedDetailItem are
        /// set, so it marks whether a detail is open.
        /// </summary>
        CPListImageRowItemCardElement? _enhancedDetailCard;
        CPListImageRowItem? _enhancedDetailImageRow;
        CPListItem? _enhancedDetailStatsRow;
        UIImage? _enhancedDetailImage;
        /// <summary>
        /// Zeroed by ResetEnhancedDetailState and whenever binding images are released.
        /// </summary>
        ulong _enhancedDetailRenderSignature;
        string? _enhancedDetailStatsText;
        /// <summary>
        /// CreateEnhancedDetailValueRows fills the value rows and their label texts together; the
        /// rows are what _enhancedDetailInformationTemplate receives.
        /// </summary>
        readonly List<CPListItem> _enhancedDetailValueRows = [];
        readonly List<string> _enhancedDetailValueTexts = [];
        CPInformationTemplate? _enhancedDetailInformationTemplate;
        int _enhancedDetailInformationHash;
        /// <summary>
        /// Holds 0 or 1 and is swapped with Interlocked.Exchange. UpdateEnhancedDashboard queues
        /// main-thread work only when it swaps 0 to 1, and every exit path of that work swaps it
        /// back to 0.
        /// </summary>
        int _enhancedUpdatePending;
        readonly List<EnhancedElementBinding> _enhancedBindings = [];
        /// <summary>
        /// OpenEnhancedDashboard sets the first flag once the grid is filled, just before calling
        /// PushPreparedEnhancedDashboardIfReady with the controller captured for that request.
        /// </summary>
        bool _enhancedDashboardPushPending;
        bool _legacyDashboardPushPending;

        enum EnhancedDashboardRowStyle
        {
            ImageGrid,
            Card
        }

        public bool EnhancedDashboardSupported => true;
        public bool MixedDashboardPageSupported => true;
        public bool DashboardDetailSupported => true;
        /// <summary>
        /// Number of images one CarPlay image row takes; AddEnhancedRows splits the render items
        /// into rows of this size.
        /// </summary>
        public int MaximumGridElements => (int)CPListImageRowItem.MaximumImageCount;
        /// <summary>
        /// Image sizes asked of the renderer: compact grid cells, cards, and the large detail image
        /// that UpdateEnhancedGraphicalDetail draws.
        /// </summary>
        public CarDashboardImageSize DashboardCompactImageSize => new(72, 72);
        public CarDashboardImageSize DashboardCardImageSize => new(76, 76);
        public CarDashboardImageSize DashboardDetailImageSize => new(480, 240);

        public event EventHandler<int>? UserSelectedDashboardPageIndex;

        /// <summary>
        /// The argument and controller checks throw on the calling thread, with an
        /// InvalidOperationException when no CarPlay connection is present. The rest runs on the
        /// main thread: the page is stored and refreshed, the detail state reset, the grid filled,
        /// and the push requested.
        /// </summary>
        public void OpenEnhancedDashboard(CarPlayDashboardPage page)
        {
            _ = page ?? throw new ArgumentNullException(nameof(page));
            var requestedController = _interfaceController ?? throw new InvalidOperationException("Missing CarPlay interface controller");
            MainSearchHelper.DoInMainThread(() =>
            {
                // A disconnect or a new connection between the call and this run changes
                // _interfaceController, and the page is then dropped.
                if (!ReferenceEquals(_interfaceController, requestedController))
                    return;

                AssertEnhancedDashboardInitialized();

                // The outgoing detail image is disposed before the page is swapped.
                if (_enhancedDetailImage is IDisposable detailImage)
                    detailImage.Dispose();

                _enhancedDashboardPage = page;
                _enhancedDashboardPage.Refresh();
                if (_enhancedDashboardDetailTemplate is CPListTemplate detailListTemplate)
                    detailListTemplate.Title = _enhancedDashboardPage.DetailTitleText ?? string.Empty;
                ResetEnhancedDetailState();
                // The grid template takes the page's title, while the detail template above took
                // the page's detail title.
                _enhancedDashboardTemplate.Title = page.TitleText;
                var rows = new List<ICPListTemplateItem>();
                // An empty page still gets one row, the no-items label, in its single section.
                if (page.RenderItems.Count == 0)
                    rows.Add(new CPListItem(Strings.Strings.LabelNoItems, null));
                else
                    AddEnhancedRows(rows, page.RenderItems, EnhancedDashboardRowStyle.ImageGrid, MaximumGridElements);
                // UpdateSections replaces every existing section with this one.
                _enhancedDashboardTemplate.UpdateSections([new CPListSection(rows.ToArray())]);
                // The flag is set before the call so the push helper finds this template prepared.
                _enhancedDashboardPushPending = true;
                PushPreparedEnhancedDashboardIfReady(requestedController);
            });
        }

        /// <summary>
        /// Coalesces updates. If three calls arrive before the main thread runs, the first swaps
        /// the flag from 0 to 1 and queues work with its page, and the other two see 1 and return.
        /// The flag goes back to 0 once that work ends, so the next call queues again.
        /// </summary>
        public void UpdateEnhancedDashboard(CarPlayDashboardPage page)
        {
            _ = page ?? throw new ArgumentNullException(nameof(page));
            if (Interlocked.Exchange(ref _enhancedUpdatePending, 1) != 0)
                return;

            // The controller is captured here and compared again once the work reaches the main
            // thread.
            var requestedController = _interfaceController;
            if (requestedController == null)
            {
                // With no connection the flag is released at once; otherwise no later update could
                // ever be queued.
                Interlocked.Exchange(ref _enhancedUpdatePending, 0);
                return;
            }

            MainSearchHelper.DoInMainThread(() =>
            {
                if (!object.ReferenceEquals(_interfaceController, requestedController))
                {
                    Interlocked.Exchange(ref _enhancedUpdatePending, 0);
                    return;
                }

                // Declared outside the try so the log line after finally can read the page's
                // storage profile id.
                string? profileId;
                try
                {
                    AssertEnhancedDashboardInitialized();
                    profileId = page.Profile.Configuration.DashboardProfile.StorageProfileId;
                    // Refresh runs before CaptureRenderState, and both run before the rows are
                    // built from RenderItems.
                    page.Refresh();
                    page.CaptureRenderState();
                    var rows = new List<ICPListTemplateItem>();
                    if (page.RenderItems.Count == 0)
                        rows.Add(new CPListItem(Strings.Strings.LabelNoItems, null));
                    else
                        AddEnhancedRows(rows, page.RenderItems, EnhancedDashboardRowStyle.ImageGrid, MaximumGridElements);
                    _enhancedDashboardTemplate.UpdateSections([new CPListSection(rows.ToArray())]);
                    // The detail is refreshed only while one is open, marked by a stored detail
                    // item and a card.
                    if (_enhancedDetailItem != null && _enhancedDetailCard != null)
                        UpdateEnhancedDetailContent();
                }
                finally
                {
                    // The flag is cleared even when a step above throws, so one failed update does
                    // not block all later ones.
                    Interlocked.Exchange(ref _enhancedUpdatePending, 0);
                }

                System.Diagnostics.Debug.WriteLine(
                    $"CarPlay-Dashboard: UpdateEnhancedRows grid replaced count={page.RenderItems.Count} profile={profileId}");
            });
        }

        /// <summary>
        /// Puts up to maxItemsPerRow items in each image row. With 10 items and a limit of 4, the
        /// loop adds rows of 4, 4 and 2. With 4 or fewer items, one row holds them all; that row is
        /// empty when there are no items.
        /// </summary>
        void AddEnhancedRows(List<ICPListTemplateItem> target, IReadOnlyList<CarDashboardRenderItem> items,
            EnhancedDashboardRowStyle style, int maxItemsPerRow)
        {
            if (items.Count <= maxItemsPerRow)
            {
                target.Add(CreateEnhancedDashboardRow(items, style));
                return;
            }

            for (var index = 0; index < items.Count; index += maxItemsPerRow)
                target.Add(CreateEnhancedDashboardRow(items.Skip(index).Take(maxItemsPerRow), style));
        }

        /// <summary>
        /// The items are copied into an array, so the handler's indexes keep pointing at the items
        /// the row was built with, even if the page's list changes later.
        /// </summary>
        void ConfigureDashboardRowHandler(CPListImageRowItem row, IReadOnlyList<CarDashboardRenderItem> items)
        {
            var rowItems = items.ToArray();
            row.ListImageRowHandler = (sender, nativeIndex, completion) =>
            {
                // TryGetSelectableDashboardItemIndex turns the native image index into an index
                // into rowItems. When it fails, the tap is logged and only completed.
                if (!TryGetSelectableDashboardItemIndex(sender, nativeIndex, rowItems, out var itemIndex))
                {
                    System.Diagnostics.Debug.WriteLine(
                        $"CarPlay-Dashboard-Selection: Dashboard image row selection ignored selector=ListImageRowItem nativeIndex={nativeIndex}");
                    completion();
                    return;
                }

                // CarPlay's completion is called before the detail opens, so the tap is finished
                // whatever the detail evaluation does.
                completion();
                ShowEnhancedDashboardDetail(rowItems[itemIndex]);
            };
        }

        /// <summary>
        /// Opens the detail for a tapped grid item. Nothing happens without a page or a controller,
        /// or for an item IsUnsupportedDetailElement rejects. On the main thread the page evaluates
        /// the item. A failed, cancelled or stale evaluation pops the top template and clears the
        /// card. A current result is shown as text, or through ShowEnhancedGraphicalDetail when its
        /// gauge mode is graphical.
        /// </summary>
        void ShowEnhancedDashboardDetail(CarDashboardRenderItem item)
        {
            if (_enhancedDashboardPage == null || _interfaceController == null || IsUnsupportedDetailElement(item))
                return;

            MainSearchHelper.DoInMainThread(() =>
            {
                AssertEnhancedDashboardInitialized();
                var storageProfileId = _enhancedDashboardPage.Profile.Configuration.DashboardProfile.StorageProfileId;
                var element = item.Element;
                // An item with no element counts as non-graphical and goes to the text detail.
                var isGraphical = element != null && GaugeModeResolver.IsGraphical(element.GaugeMode);
                CarPlayDashboardDetailEvaluationResult detailResult;
                try
                {
                    detailResult = _enhancedDashboardPage.ShowDashboardItem(item);
                }
                catch (OperationCanceledException) when (_enhancedDashboardPage.RenderItems.Count == 0)
                {
                    System.Diagnostics.Debug.WriteLine(
                        $"CarPlay-Dashboard-Detail: Dashboard item stale after evaluation cancellation profile={storageProfileId} selectedElement='{item.StableIdentityKey}' completion=Failed");
                    _interfaceController?.PopTemplate(true, (_, _) => _enhancedDetailCard = null);
                    return;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(
                        $"CarPlay-Dashboard-Detail: Dashboard item detail evaluation failed profile={storageProfileId} selectedElement='{item.StableIdentityKey}' completion=Failed error={ex.GetType().Name}");
                    _interfaceController?.PopTemplate(true, (_, _) => _enhancedDetailCard = null);
                    return;
                }

                var selectedIndex = _enhancedDashboardPage.PageIndex;
                var selectedHidden = _enhancedDashboardPage.Profile.HiddenIndices.Contains(selectedIndex);
                var displayMode = _enhancedDashboardPage.Profile.Configuration.DashboardProfile.DisplayMode.ToString();
                var dashboardItemIdentity = item.StableIdentityKey;
                // A result that is no longer current, or that has no prepared state, is logged
                // with its provider, logger epoch and frame and then discarded.
                if (!detailResult.IsCurrent || detailResult.PreparedState == null)
                {
                    System.Diagnostics.Debug.WriteLine(
                        $"CarPlay-Dashboard-Detail: Dashboard item ignored stale detail result profile={storageProfileId} selectedIndex={selectedIndex} selectedIdentity='{dashboardItemIdentity}' selectedElement='{element?.Key ?? string.Empty}' selectedProvider='{detailResult.OriginatingProvider ?? string.Empty}' currentProvider='{detailResult.CurrentProvider ?? string.Empty}' loggerEpoch={detailResult.OriginatingLoggerEpoch?.ToString() ?? "none"} currentLoggerEpoch={detailResult.CurrentLoggerEpoch} frame={detailResult.Frame?.SequenceNumber.ToString() ?? "none"} selectedHidden={selectedHidden} displayMode='{displayMode}'");
                    _interfaceController?.PopTemplate(true, (_, _) => _enhancedDetailCard = null);
                    return;
                }

                var preparedState = detailResult.PreparedState;
                var detailItem = preparedState.CarPlayItem;
                // The tapped item, not the prepared copy, is kept as the detail item that later
                // updates match against.
                _enhancedDetailItem = item;
                System.Diagnostics.Debug.WriteLine(
                    $"CarPlay-Dashboard-Detail: Dashboard item preparation started profile={storageProfileId} selectedIndex={selectedIndex} selectedIdentity='{dashboardItemIdentity}' selectedElement='{element?.Key ?? string.Empty}' selectedElementType='{item.ElementType}' selectedGaugeMode='{item.GaugeMode}' selectedProvider='{detailResult.OriginatingProvider ?? string.Empty}' currentProvider='{detailResult.CurrentProvider ?? string.Empty}' loggerEpoch={detailResult.OriginatingLoggerEpoch?.ToString() ?? "none"} currentLoggerEpoch={detailResult.CurrentLoggerEpoch} frame={detailResult.Frame?.SequenceNumber.ToString() ?? "none"} selectedHidden={selectedHidden} displayMode='{displayMode}'");
                System.Diagnostics.Debug.WriteLine(
                    $"CarPlay-Dashboard-Detail: Dashboard item detail rendering works selectedIndex={selectedIndex} selectedIdentity='{dashboardItemIdentity}' requestedElement='{element?.Key ?? string.Empty}' detailItemId='{detailItem.Id}' detailItemGauge='{detailItem.Gauge}' detailBackgroundImageNull={detailItem.BackgroundImage == null} graphical={isGraphical} images={detailItem.NeedsImageRender} values={detailItem.HasVisibleValues} profile={_enhancedDashboardPage.Profile.Configuration.ConfigurationIdentity} selectedHidden={selectedHidden} displayMode='{displayMode}'");
                // The route is chosen from the tapped element's gauge mode, but the prepared item
                // is what gets shown.
                if (!isGraphical)
                {
                    ShowEnhancedTextDetail(detailItem);
                    return;
                }

                ShowEnhancedGraphicalDetail(detailItem);
            });
        }

        /// <summary>
        /// Graphical gauges are first prepared by the page. On failure the wait indicator ends and
        /// a message box titled with the gauge shows the reason. On success the same text detail
        /// path as plain gauges runs.
        /// </summary>
        void ShowEnhancedGraphicalDetail(CarDashboardRenderItem item)
        {
            AssertEnhancedDashboardInitialized();
            if (!_enhancedDashboardPage.PrepareCurrentDashboardItemRenderState(item, out var failureReason))
            {
                System.Diagnostics.Debug.WriteLine(
                    $"CarPlay-Dashboard-Detail: Dashboard item preparation failed gauge='{item.Gauge}' reason='{failureReason}'");
                DoneWait();
                MessageBox(item.Gauge.ToString(), failureReason, [Strings.Strings.LabelButtonClose], (_) => { });
                return;
            }

            ShowEnhancedTextDetail(item);
        }

        /// <summary>
        /// Refreshes the open detail from the page's current render items. A signature is taken on
        /// entry and again at the end, and the information template is resent only when the two
        /// differ. When neither a matching item nor a selected item exists, only the title is
        /// updated. Throws when any part of the detail state is missing.
        /// </summary>
        void UpdateEnhancedDetailContent()
        {
            AssertEnhancedDashboardInitialized();
            if (_enhancedDashboardPage == null || _enhancedDetailItem == null ||
                _enhancedDetailCard == null || _enhancedDetailImageRow == null || _enhancedDetailStatsRow == null)
                throw new InvalidOperationException("Uninitialized enhanced dashboard detail state");

            var oldDetailSignature = CaptureEnhancedDashboardDetailSignature();
            var detailTitle = _enhancedDashboardPage.DetailTitleText ?? string.Empty;
            if (_enhancedDashboardDetailTemplate is CPListTemplate detailListTemplate)
                detailListTemplate.Title = detailTitle;

            // The open detail follows the render item with the same content, falling back to the
            // page's selected item.
            var currentItem = _enhancedDashboardPage.RenderItems.FirstOrDefault(item =>
                item.SameContent(_enhancedDetailItem)) ?? _enhancedDashboardPage.SelectedItem;
            if (currentItem == null)
                return;

            // An item without an element keeps the previous detail item as the source of the value
            // rows.
            var detailItem = currentItem.Element != null ? currentItem : _enhancedDetailItem;
            CreateEnhancedDetailValueRows(detailItem);

            _enhancedDetailItem = detailItem;

            // Graphical items get a detail-size image. Others have their image row emptied, and
            // the update is skipped when the row is already empty.
            if (detailItem.NeedsImageRender)
                UpdateEnhancedGraphicalDetail();
            else if (_enhancedDetailImageRow.Images.Length > 0)
                _enhancedDetailImageRow.Update([], []);

            // The stored item then becomes the current item and is drawn at its own size. For a
            // graphical item, the detail-size drawing that follows replaces that image, so the
            // detail-size one is what stays in the row.
            _enhancedDetailItem = currentItem;
            UpdateEnhancedDetailImage();

            if (currentItem.NeedsImageRender)
                UpdateEnhancedGraphicalDetail();

            // Non-graphical elements of the snapshot become PageElements. Only Value-mode elements
            // carry their value; the others carry "0". For example, a single Text element in Value
            // mode showing "12" makes processedValue "12" and detailText whatever
            // CarDashboardLabels.Text builds from "12".
            var textSnapshot = _enhancedDashboardPage.CreateScannerValuesRenderSnapshot(currentItem);
            var gaugeValues = textSnapshot.Elements
                .Where(x => x.Type != DashboardElementTypes.Graphical)
                .Select(x => new PageElement
                {
                    GaugeMode = x.GaugeMode,
                    Key = x.Key,
                    Command = x.Key,
                    Type = x.Type,
                    Gauge = x.Label,
                    Units = x.Units,
                    ProcessedValue = x.GaugeMode == DashboardGaugeMode.Value ? x.Value : "0",
                    IsValid = true
                })
                .ToList();
            // The first element's value, or "0" when there is none, is stored for
            // UpdateEnhancedTextDetail to read.
            var processedValue = gaugeValues.Count > 0 ? gaugeValues[0].ProcessedValue ?? "0" : "0";
            _enhancedDetailStatsText = processedValue;
            var detailText = gaugeValues.Count != 1 || gaugeValues[0].Type != DashboardElementTypes.Text
                ? null
                : CarDashboardLabels.Text(currentItem, processedValue);
            // Both stats strings are empty when more than one element remains and all are text.
            // Otherwise both are null and the stats row stays cleared, or shows a drawn gauge's value.
            var detailStatsTitle = gaugeValues.Count > 1 && gaugeValues.All(x => x.Type == DashboardElementTypes.Text)
                ? string.Empty
                : null;
            var detailStatsValue = gaugeValues.Count > 1 && gaugeValues.All(x => x.Type == DashboardElementTypes.Text)
                ? string.Empty
                : null;

            // UpdateEnhancedTextDetail below sets the card's Text again from the stored stats
            // text, and its result is the text the card keeps.
            if (detailText != null)
            {
                _enhancedDetailCard.Text = detailText;
                _enhancedDetailCard.DetailText = null;
            }
            else
            {
                _enhancedDetailCard.Text = null;
                _enhancedDetailCard.DetailText = null;
            }

            // The Close button pops only while the detail template is still in the stack. Its
            // completion clears the card, so later updates stop touching the detail.
            _enhancedDetailCard.DefaultActionButtons = 
            [
                new CPTextButton(Strings.Strings.LabelButtonClose, CPTextButtonStyle.Normal, _ =>
                {
                    if (_interfaceController?.Templates.Any(x => x == _enhancedDashboardDetailTemplate) == true)
                    {
                        _interfaceController?.PopTemplate(true, (_, _) => _enhancedDetailCard = null);
                    }
                })
            ];
            UpdateEnhancedTextDetail();

            if (_enhancedDetailStatsRow != null)
            {
                // The stats row is cleared first, so it stays blank unless one of the branches
                // below fills it.
                _enhancedDetailStatsRow.SetText(null);
                _enhancedDetailStatsRow.SetDetailText(null);

                if (detailStatsTitle != null)
                {
                    _enhancedDetailStatsRow.SetText(detailStatsTitle);
                    _enhancedDetailStatsRow.SetDetailText(detailStatsValue);
                }
                else if (currentItem.NeedsImageRender)
                    UpdateEnhancedGraphicalStatsRow();
            }

            // The signature is compared with the one taken on entry; equal values skip resending
            // the information items.
            var newDetailSignature = CaptureEnhancedDashboardDetailSignature();
            if (oldDetailSignature != newDetailSignature)
            {
                _enhancedDetailInformationTemplate.UpdateInformationItems([.. _enhancedDetailValueRows]);
            }
            System.Diagnostics.Debug.WriteLine(
                $"CarPlay-Dashboard: Dashboard detail updated profile={_enhancedDashboardPage.Profile.Configuration.DashboardProfile.StorageProfileId} graphical={currentItem.NeedsImageRender} values={currentItem.HasVisibleValues}");
        }

        /// <summary>
        /// Needs a detail item and an image row, else throws. The previous image is released first,
        /// and the row ends up holding only the new image.
        /// </summary>
        void UpdateEnhancedGraphicalDetail()
        {
            AssertEnhancedDashboardInitialized();
            if (_enhancedDetailItem == null || _enhancedDetailImageRow == null)
                throw new InvalidOperationException("Uninitialized enhanced dashboard detail state");

            // The gauge is drawn again from the live item, at the detail view's size.
            ReleaseEnhancedDetailManagedImage();
            _enhancedDetailImage = CarPlayDashboardImageRenderer.Render(new CarSensorsStatus(),
                new CarDashboardRenderItem(_enhancedDetailItem.Elements, DashboardDetailImageSize));
            _enhancedDetailImageRow.Update([_enhancedDetailImage], []);
        }

        /// <summary>
        /// Rebuilds the value rows for an item. A profile that cannot fit the elements is only
        /// logged. With no visible values, a single no-items row is added and no text. Otherwise
        /// each non-graphical element adds one row and one text.
        /// </summary>
        void CreateEnhancedDetailValueRows(CarDashboardRenderItem item)
        {
            AssertEnhancedDashboardInitialized();
            if (_enhancedDetailItem == null)
                throw new InvalidOperationException("Uninitialized enhanced dashboard detail state");

            _enhancedDetailValueRows.Clear();
            _enhancedDetailValueTexts.Clear();

            if (!_enhancedDashboardPage.Profile.CanFit(item.Elements))
            {
                System.Diagnostics.Debug.WriteLine(
                    $"CarPlay-Dashboard: Dashboard profile does not fit showing partial {item.Element?.Key ?? string.Empty}");
            }

            if (!item.HasVisibleValues)
            {
                _enhancedDetailValueRows.Add(new CPListItem(Strings.Strings.LabelNoItems, null));
            }
            else
            {
                for (var index = 0; index < item.Elements.Count; index++)
                {
                    // Graphical elements are skipped but still count in the index. For elements
                    // that are graphical, value, value, the labels are built from indexes 1 and 2.
                    if (GaugeModeResolver.IsGraphical(item.Elements[index].GaugeMode)) continue;

                    var panel = item.Elements[index];
                    var value = item.ProcessedValue(index);
                    // The label's first part joins the index and the key: index 2 with key "A"
                    // gives "2A".
                    var text = CarDashboardLabels.DetailRow($"{index}{panel.Key}", value, panel.Units);

                    var row = new CPListItem(text, null);

                    _enhancedDetailValueRows.Add(row);
                    _enhancedDetailValueTexts.Add(text);
                }
            }
        }

        /// <summary>
        /// Rebuilds the rows from the stored detail item and resends them with no signature check.
        /// </summary>
        void UpdateEnhancedDetailValueRows()
        {
            AssertEnhancedDashboardInitialized();
            if (_enhancedDetailItem == null)
                throw new InvalidOperationException("Uninitialized enhanced dashboard detail state");

            _enhancedDetailValueRows.Clear();
            _enhancedDetailValueTexts.Clear();
            CreateEnhancedDetailValueRows(_enhancedDetailItem);
            _enhancedDetailInformationTemplate.UpdateInformationItems([.. _enhancedDetailValueRows]);
        }

        /// <summary>
        /// The stored detail item is drawn at its own size and replaces the row's images.
        /// </summary>
        void UpdateEnhancedDetailImage()
        {
            AssertEnhancedDashboardInitialized();
            // Drawn again from the live item, so the image follows its value. One image and no titles.
            ReleaseEnhancedDetailManagedImage();
            _enhancedDetailImage = CarPlayDashboardImageRenderer.Render(new CarSensorsStatus(), _enhancedDetailItem);
            _enhancedDetailImageRow.Update([_enhancedDetailImage], []);
        }

        /// <summary>
        /// Needs a page, a detail item and a stats row. The row's text is the label text for
        /// element 0's processed value.
        /// </summary>
        void UpdateEnhancedGraphicalStatsRow()
        {
            AssertEnhancedDashboardInitialized();
            if (_enhancedDashboardPage == null || _enhancedDetailItem == null || _enhancedDetailStatsRow == null)
                throw new InvalidOperationException("Uninitialized enhanced dashboard detail state");

            // The drawn gauge's live value, which the card's text does not carry.
            _enhancedDetailStatsRow.SetText(CarDashboardLabels.Text(_enhancedDetailItem, _enhancedDetailItem.ProcessedValue(0)));
        }

        /// <summary>
        /// Sets the card's text from the stored stats text. When the label helper returns null, the
        /// profile's CarPlay text summary is used, or an empty string when that is missing. With no
        /// card, nothing is set.
        /// </summary>
        void UpdateEnhancedTextDetail()
        {
            AssertEnhancedDashboardInitialized();
            if (_enhancedDashboardPage == null || _enhancedDetailItem == null)
                throw new InvalidOperationException("Uninitialized enhanced dashboard detail state");

            var textDisplay = CarDashboardLabels.Text(_enhancedDetailItem, _enhancedDetailStatsText);

            textDisplay ??=
                _enhancedDashboardPage?
                    .Profile?
                    .Configuration?
                    .CarPlayTextSummaryDisplay ?? string.Empty;

            if (_enhancedDetailCard != null)
            {
                _enhancedDetailCard.Text = textDisplay;
            }
        }

        /// <summary>
        /// The binding's background image is disposed when the method ends; its renderer, when
        /// disposable, is disposed before that. A null image leaves everything as it is.
        /// </summary>
        void UpdateEnhancedBindingImageIfNeeded(EnhancedElementBinding binding)
        {
            using var image = binding.BackgroundImageOrNull;
            if (image == null || image.Renderer is not IDisposable renderer)
                return;

            renderer.Dispose();
        }

        /// <summary>
        /// Each binding's row images are disposed, along with any disposable renderers, and the
        /// image list is emptied. The render signature is zeroed inside the loop, so with no
        /// bindings it keeps its value.
        /// </summary>
        void ReleaseEnhancedBindingManagedImages()
        {
            foreach (var binding in _enhancedBindings)
            {
                foreach (var image in binding.RowImages)
                {
                    using var _ = image;
                    if (image.Renderer is IDisposable renderer)
                        renderer.Dispose();
                }

                binding.RowImages = [];
                _enhancedDetailRenderSignature = 0;
            }
        }

        /// <summary>
        /// Disposes the card's disposable background images and clears them, then disposes and
        /// forgets the detail image; a missing card or image is skipped.
        /// </summary>
        void ReleaseEnhancedDetailManagedImage()
        {
            foreach (var image in _enhancedDetailCard?.BackgroundImages?.OfType<IDisposable>() ?? [])
                image.Dispose();

            if (_enhancedDetailCard != null)
                _enhancedDetailCard.BackgroundImages = null;

            if (_enhancedDetailImage is IDisposable disposable)
                disposable.Dispose();

            _enhancedDetailImage = null;
        }

        /// <summary>
        /// Drops the open detail: images are released, references nulled and rows cleared. With the
        /// card null, UpdateEnhancedDashboard no longer refreshes a detail.
        /// </summary>
        void ResetEnhancedDetailState()
        {
            ReleaseEnhancedDetailManagedImage();
            _enhancedDetailItem = null;
            _enhancedDetailCard = null;
            _enhancedDetailImageRow = null;
            _enhancedDetailStatsRow = null;
            _enhancedDetailImage = null;
            _enhancedDetailRenderSignature = 0;
            // Set to an empty string rather than null, so UpdateEnhancedTextDetail is handed a
            // string.
            _enhancedDetailStatsText = string.Empty;
            _enhancedDetailValueRows.Clear();
            _enhancedDetailValueTexts.Clear();
            // A fresh template with an empty title replaces the old one rather than reusing it.
            _enhancedDetailInformationTemplate = new CPInformationTemplate(string.Empty, CPInformationTemplateLayout.Leading, [], []);
            _enhancedDetailInformationHash = 0;
        }

        /// <summary>
        /// Binding images go first, then the detail image. The binding list is cleared only after
        /// that, because the first step walks it.
        /// </summary>
        void ReleaseEnhancedDashboardManagedImages()
        {
            ReleaseEnhancedBindingManagedImages();
            ReleaseEnhancedDetailManagedImage();
            _enhancedBindings.Clear();
        }

        /// <summary>
        /// Builds the templates the tabs and the dashboard use: three empty information pages, the
        /// dashboard pages list, the empty enhanced dashboard list, and a tab bar of the three
        /// pages. The CarPlay text scale is read from preferences, with 0.7 when unset.
        /// </summary>
        void InitOBD()
        {
            CarPlayTextScaleService.SetScale(ConfigurationPreferences.Get(ConfigurationPreferences.Names.CarPlayTextScale, 0.7f));

            _dashboardInfoTemplate = new(string.Empty, CPInformationTemplateLayout.Leading, [], []);
            _connectionStatePage = new(string.Empty, CPInformationTemplateLayout.Leading, [], []);
            _accelerationPage = new(string.Empty, CPInformationTemplateLayout.Leading, [], []);

            _dashboardPagesListPage = new("", [new CPListSection([new CPListItem("", null)])]);
            // No alert is on screen yet: the alerts gate on this field.
            _nonDismissableAlert = null;
            _enhancedDashboardTemplate = new("", [new CPListSection([])]);

            // Both pages share the connection settings title; UpdateStatusTab later retitles the
            // connection page.
            _connectionStatePage.Title = _accelerationPage.Title = Strings.Strings.LabelConnectionSettings;

            AssertIsInitialized();
            _tabBarTemplate = new([_connectionStatePage, _accelerationPage, _dashboardInfoTemplate]);
            TabChangedDelegate = new(this, [ScannerMaui.Services.MessagesService.OPEN_DASHBOARD_TEMPLATEACTION]);

            // The new tab bar is wired to the same change monitor that rebuilt tab bars reuse.
            _tabBarTemplate.WeakDelegate = TabChangedDelegate;
        }

        /// <summary>
        /// Runs only with a controller and only once until DidDisconnect resets IsInitialized. It
        /// points the OpenPagesAction hook at this connection and registers with
        /// CarPlayPageManager. Without a page manager it returns before IsInitialized is set, so a
        /// later call tries again.
        /// </summary>
        void Initialize()
        {
            if (_interfaceController == null || IsInitialized) return;

            CarScannerMaui.Messages.OpenPagesPublisher.OpenPagesAction = (action) =>
            {
                try
                {
                    // When the tab bar is already the root, the request is ignored.
                    if (ReferenceEquals(_interfaceController?.RootTemplate, _tabBarTemplate))
                        return;
                    // The pop is not awaited; the root change is queued on the main thread right
                    // after it.
                    _interfaceController?.PopToRootTemplateAsync(false);
                    MainSearchHelper.DoInMainThread(() =>
                    {
                        // With no car model chosen, meaning an empty search or the select-a-model
                        // label, the dashboard configuration is refreshed before the tab bar
                        // becomes root.
                        if (string.IsNullOrEmpty(MainSearchHelper.CarModelsSearch) ||
                        MainSearchHelper.CarModelsSearch == Strings.Strings.LabelSelectCarModel)
                        {
                            OnDashboardConfigurationUpdated();
                        }
                        _interfaceController?.SetRootTemplateAsync(_tabBarTemplate, true);
                        DoneWait();
                    });
                }
                catch (Exception e)
                {
                    System.Diagnostics.Debug.WriteLine($"CarPlay: OpenDashboardPage {e.Message}\n{e.StackTrace}");
                }
            };

            var subscriber = CarPlayPageManager.Instance;

            if (subscriber == null)
            {
                return;
            }

            // The page manager gets this delegate before OnConnect, so its callbacks reach this
            // instance.
            subscriber.Delegate = (this as ICarPlayDelegate);
            subscriber.OnConnect();

            IsInitialized = true;
        }

        /// <summary>
        /// Keeps the first controller if one is already stored. A placeholder root shows first.
        /// Then Initialize registers with the page manager, InitOBD builds the tab templates, and
        /// the dashboard configuration is applied.
        /// </summary>
        public override void DidConnect(CPTemplateApplicationScene templateApplicationScene, CPInterfaceController interfaceController)
        {
            ArgumentNullException.ThrowIfNull(interfaceController);
            _interfaceController ??= interfaceController;

            _interfaceController?.SetRootTemplate(
                    new CPListTemplate("", [new CPListSection([new CPListItem(Strings.Strings.AlertTitleTryingToConnect, null)])]), true, null
                    );
            Initialize();
            if (_interfaceController == null) return;

            InitOBD();
            OnDashboardConfigurationUpdated();
        }

        /// <summary>
        /// Releases dashboard images and reads the host navigation restore decision, then clears
        /// the controller, empties the OpenPagesAction hook and unregisters. With a restore due and
        /// the app in the foreground, only a time-out error is shown. Otherwise the phone's Shell
        /// is popped to root and a new main page is built, restored and loaded.
        /// </summary>
        public override void DidDisconnect(CPTemplateApplicationScene templateApplicationScene, CPInterfaceController interfaceController)
        {
            AssertIsInitialized();
            ArgumentNullException.ThrowIfNull(interfaceController);
            ReleaseEnhancedDashboardManagedImages();
            // The restore decision and its target page and dashboard are read before the
            // controller is cleared.
            var hostNavigationRestore = CarPlaySuspendNavigationPolicy.TryConsumeHostNavigationRestore(
                out var restoreToPage,
                out var restoreDashboard);
            var restoreHostNavigation = CarPlaySuspendNavigationPolicy.ShouldRestoreHostNavigation(hostNavigationRestore);
            _interfaceController = null;

            // An empty action rather than null, so later page-open requests have nothing to act
            // on.
            CarScannerMaui.Messages.OpenPagesPublisher.OpenPagesAction = (_) => { };
            IsInitialized = false;
            CarPlayPageManager.Instance?.OnDisconnect();

            if (restoreHostNavigation)
            {
                // Reading and services are switched off before any restore.
                ScannerMaui.CarScanner.ReadSwitch = false;
                ScannerMaui.CarScanner.ServicesSwitch = false;

                if (LifecycleService.IsAppInForeground())
                {
                    LifecycleService.RunUiTaskAsync(async () =>
                        await DisplayErrorAsync(Strings.Strings.LabelConnectionTimedOut));
                    return;
                }
            }

            MainSearchHelper.DoInMainThread(() =>
            {
                MainPage? mainPage = null;
                // With no current Shell, nothing in the continuation runs. It runs on the main
                // thread, where the page is built and navigated.
                _ = Microsoft.Maui.Controls.Shell.Current?.Navigation.PopToRootAsync().ContinueWith(_ => MainSearchHelper.DoInMainThread(async () =>
                {
                    // The new page is built 1.2 s after the pop finishes.
                    await Task.Delay(1200);

                    mainPage = new MainPage(PreferencesServiceFactory.CurrentInstance);
                    await RestoreNavigationOnDisconnectionAsync(
                        mainPage,
                        restoreHostNavigation,
                        restoreToPage,
                        restoreDashboard);
                    // The wait indicator ends only once navigation has settled, and the cache is
                    // saved after that.
                    await mainPage.RunAfterNavigationSettledAsync(DoneWait);

                    await mainPage.SaveCache();

                    // Car models are set up, with the current search as override, after navigation
                    // settles again; this call is not awaited.
                    _ = mainPage.RunAfterNavigationSettledAsync(() =>
                        _ = mainPage.SetupCarModels(overrideCarModels: MainSearchHelper.CarModelsSearch));
                    // After 0.5 s the settlement items are shown one by one in random order, using
                    // the defaults when SettlementDataOrNull is null. Each waits 11 s, plus 2.5 s
                    // when it allows cancelling. Three items with one cancellable take about 0.5 +
                    // 33 + 2.5 = 36 s.
                    _ = Task.Run(async () =>
                    {
                        await Task.Delay(500);
                        foreach (var item in (mainPage.SettlementDataOrNull?.SettlementDataOrEmpty
                            ?? Settlement.DefaultSettlementData).OrderBy(x => Guid.NewGuid()))
                        {
                            MainSearchHelper.DoInMainThread(() =>
                                _ = Task.Run(async () => await mainPage.ShowLegacyNotification(item, 20)));
                            await Task.Delay(11000);
                            if (item.AllowCancel)
                                await Task.Delay(2500);
                        }
                    });

                    // User pages are read only when host navigation was restored.
                    if (restoreHostNavigation)
                        mainPage.ReadUserPages();
                }));
            });
        }

        /// <summary>
        /// Refreshes the connection tab on the main thread: its items come from the key/value
        /// pairs, its title carries the app version, and its action buttons are rebuilt. For
        /// Connect, a retry message box asks whether to close the app or retry. For any other
        /// state, the tab bar is rebuilt around the connection page. A false result from either
        /// path hands over to HandleAlertAction.
        /// </summary>
        public void UpdateStatusTab(KeyValuePair<string, string>[] newValues, ConnectButtonVisible button)
        {
            AssertIsInitialized();
            MainSearchHelper.DoInMainThread(() =>
            {
                var items = newValues.ToList().ConvertAll((x) =>
                    new CPInformationItem(x.Key, x.Value));
                // Trim removes the trailing space when no session version is present.
                _connectionStatePage.Title = $"{Strings.Strings.LabelConnectionPage} {App.CurrentSession?.AppVersion ?? string.Empty}".Trim();
                _connectionStatePage.UpdateInformationItems(items);

                var buttons = new List<CPTextButton>();

                // ReadErrors, Scan and Start add a button named after the state; it shows the
                // commands alert and reports the state's name. Other states add none.
                switch (button)
                {
                    case ConnectButtonVisible.ReadErrors:
                    case ConnectButtonVisible.Scan:
                    case ConnectButtonVisible.Start:
                        buttons.Add(new CPTextButton(button.ToString(), CPTextButtonStyle.Normal, (btn) =>
                        {
                            ShowCommandsAlert(null);
                            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, button.ToString());
                        }));
                        break;
                }


                // Four fixed buttons follow, reporting ClearOBD, RestartOBD, Disconnect and Close
                // through ButtonClicked.
                buttons.Add(new CPTextButton("Another Car", CPTextButtonStyle.Normal, (btn) =>
                {
                    CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "ClearOBD");
                }));

                buttons.Add(new CPTextButton("Restart OBD", CPTextButtonStyle.Normal, (btn) =>
                {
                    CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "RestartOBD");
                }));

                buttons.Add(new CPTextButton("Disconnect", CPTextButtonStyle.Normal, (btn) =>
                {
                    CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "Disconnect");
                }));

                buttons.Add(new CPTextButton("Close", CPTextButtonStyle.Normal, (btn) =>
                {
                    CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "Close");
                }));
                _connectionStatePage.Actions = buttons.ToArray();

                // When the connection page is not on top, the stack is popped to root first,
                // without waiting.
                var isVisible = _interfaceController?.TopTemplate;
                var isTarget = isVisible == _connectionStatePage;
                if (!isTarget)
                    _ = _interfaceController?.PopToRootTemplateAsync(false);
                var actualTabBarTemplate = GetActualTabBarTemplate();
                // For Connect, closing destroys the app, and destroys it again after 1.5 s when
                // the phone app cannot be closed. Retrying starts the wait indicator and runs
                // NavigationHandler in the background.
                if (!(button == ConnectButtonVisible.Connect
                    ? MessageBoxRetry(Strings.Strings.CarScannerCloseApp, PlatformUtils.RequestNetworkAccess(), (close) =>
                    {
                        if (close)
                        {
                            MainSearchHelper.DoInMainThread(() =>
                            {
                                try
                                {
                                    CarScannerMaui.Views.MainPage.DestroyApp();
                                }
                                finally
                                {
                                    if (!LifecycleService.TryClosePhoneApp())
                                        Task.Delay(1500).ContinueWith((_) => CarScannerMaui.Views.MainPage.DestroyApp());
                                }
                            });
                        }
                        else
                        {
                            StartWait();
                            Task.Run(() => CarPlayDashboardExceptionHelpers.InvokeWithExceptionHandling(
                                instance =>
                                {
                                    instance.NavigationHandler();
                                },
                                this));
                        }
                    }, closeOnFalse: true)
                    : TryFindInterfaceController(1, (pages) =>
                    {
                        // With no pages, the connection page alone becomes root and false is
                        // returned, which leads to HandleAlertAction.
                        if (pages.Count == 0)
                        {
                            _interfaceController?.SetRootTemplateAsync(_connectionStatePage, false);
                            return false;
                        }

                        if (button == ConnectButtonVisible.Connect && pages.Any(x => x == _connectionStatePage))
                            pages.RemoveAll(x => x == _connectionStatePage);
                        else if (!pages.Any(x => x == _connectionStatePage))
                            pages.Add(_connectionStatePage);

                        // The new tab list follows the current tab bar's order and keeps each
                        // template once; templates absent from the current tab bar are not added.
                        // With tabs connection, acceleration, dashboard and pages dashboard,
                        // connection, the result is connection, dashboard.
                        var newTabs = new List<CPTemplate>();
                        foreach (var template in actualTabBarTemplate.Templates)
                        {
                            if (button != ConnectButtonVisible.Connect &&
                                template == _connectionStatePage &&
                                newTabs.All(x => x != _connectionStatePage))
                                newTabs.Add(_connectionStatePage);
                            else if (pages.Any(x => x == template) &&
                                     newTabs.All(x => x != template))
                                newTabs.Add(template);
                        }

                        // If nothing qualified, the connection page is the only tab.
                        if (newTabs.Count == 0)
                            newTabs.Add(_connectionStatePage);

                        _interfaceController?.PopToRootTemplateAsync(false);
                        // A new tab bar replaces the old one and gets the shared delegate back
                        // before it becomes root.
                        _tabBarTemplate = new([.. newTabs]);
                        _tabBarTemplate.WeakDelegate = TabChangedDelegate;

                        _interfaceController?.SetRootTemplateAsync(_tabBarTemplate, false);

                        return true;
                    })))
                    _ = Task.Run(() => HandleAlertAction(default!));
            });
        }

        /// <summary>
        /// Runs in the background with reading and services switched off, and does nothing without
        /// a controller. At the root, the placeholder and then the tab bar are set as root. Away
        /// from the root, after 1.8 s the stack is popped and the connection page pushed. Both
        /// paths run through the exception helper with the instance passed in.
        /// </summary>
        void HandleAlertAction(CPAlertAction btn)
        {
            _ = Task.Run(Actions);
            async Task Actions()
            {
                AssertIsInitialized();
                if (_interfaceController == null)
                    return;

                ScannerMaui.CarScanner.ReadSwitch = false;
                ScannerMaui.CarScanner.ServicesSwitch = false;

                var navigatorChecker = new NavigationChecker(_interfaceController);
                if (await navigatorChecker.IsAtRoot())
                {
                    CarPlayDashboardExceptionHelpers.InvokeWithExceptionHandling(static instance =>
                    {
                        var requestedController = instance._interfaceController;
                        MainSearchHelper.DoInMainThread(() =>
                        {
                            if (!ReferenceEquals(instance._interfaceController, requestedController))
                                return;

                            // The placeholder goes in first and the tab bar then replaces it;
                            // without a tab bar, a second placeholder is used.
                            instance._interfaceController?.SetRootTemplate(
                                new CPListTemplate("", [new CPListSection([new CPListItem(Strings.Strings.AlertTitleTryingToConnect, null)])]), true, null
                            );
                            instance._interfaceController?.SetRootTemplate(
                                instance._tabBarTemplate ?? (CPTemplate)new CPListTemplate("", [new CPListSection([new CPListItem(Strings.Strings.AlertTitleTryingToConnect, null)])]), true, null
                            );
                        });
                    }, this);
                }
                else
                {
                    MainSearchHelper.DoInMainThread(() =>
                    {
                        _ = RunOnMainThreadAfter(1800, () =>
                        {
                            CarPlayDashboardExceptionHelpers.InvokeWithExceptionHandling(static instance =>
                            {
                                instance._interfaceController?.PopToRootTemplateAsync(true);
                                if (instance._connectionStatePage is not {} connectionStatePage)
                                    return;

                                instance._interfaceController?.PushTemplateAsync(connectionStatePage, true);

                            }, this);
                        });
                    });
                }
            }
        }

        /// <summary>
        /// The template becomes the new root, not an entry on the stack.
        /// </summary>
        async void PushTemplate(CPTemplate newTemplate)
        {
            AssertIsInitialized();
            // The placeholder root goes in without animation. The new template is then set as root
            // on the main thread, and the helper handles any exception.
            _interfaceController?.SetRootTemplate(
                new CPListTemplate("", [new CPListSection([new CPListItem(Strings.Strings.AlertTitleTryingToConnect, null)])]), false, null
            );
            MainSearchHelper.DoInMainThread(() => CarPlayDashboardExceptionHelpers.InvokeWithExceptionHandling(instance =>
            {
                _ = instance._interfaceController!.SetRootTemplateAsync(newTemplate, true);
            }, this));
        }

        /// <summary>
        /// Pops to root and then runs the block on the main thread. Two delayed checks use the
        /// controller, top template and tab bar captured at this point.
        /// </summary>
        void HandleListItemSelected(ICPSelectableListItem sender, Action block)
        {
            try
            {
                _ = Starter(true);

                async Task Starter(bool dismissFirst = true)
                {
                    if (_interfaceController is not CPInterfaceController interfaceController)
                        return;
                    var topPage = interfaceController.TopTemplate;
                    var tab = _tabBarTemplate;
                    // Starter is called with true here.
                    if (dismissFirst && _interfaceController != null)
                    {
                        _ = Task.Run(async delegate
                        {
                            await Task.Delay(3300);
                            // After 3.3 s, the stack is popped 0.4 s later if the controller and
                            // top template are unchanged, the top is not the connection page, and
                            // the stack is not at root.
                            if (interfaceController == _interfaceController &&
                                topPage != null &&
                                topPage != _connectionStatePage &&
                                topPage == interfaceController.TopTemplate)
                            {
                                _ = new NavigationChecker(_interfaceController).IsAtRoot()
                                    .ContinueWith((t) =>
                                    {
                                        if (t.IsCompleted && t.Result == false)
                                        {
                                            _ = RunOnMainThreadAfter(400, () =>
                                            {
                                                _ = interfaceController?.PopToRootTemplateAsync(false);
                                            });
                                        }
                                    });
                            }
                        });
                        // After 6.3 s, if the same controller's top template is neither the
                        // non-dismissable alert nor a tab of the captured tab bar, the root is
                        // reset to the placeholder and then to that tab bar, on the main thread.
                        _ = RunOnMainThreadAfter(6300, () =>
                        {
                            if (!IsInitialized || interfaceController != _interfaceController)
                            {
                                return;
                            }
                            var topPage2 = interfaceController.TopTemplate;
                            var tabs = tab?.Templates.ToList() ?? [];
                            if (topPage2 != _nonDismissableAlert && !tabs.Any(x => x == topPage2))
                            {
                                _interfaceController?.SetRootTemplate(
                                  new CPListTemplate("", [new CPListSection([new CPListItem(Strings.Strings.AlertTitleTryingToConnect, null)])]), false, null
                                  );
                                if (tab != null)
                                    _interfaceController?.SetRootTemplateAsync(tab, false);
                            }
                        });
                        InvokeOnMainThread(() =>
                        {
                            interfaceController?.PopToRootTemplateAsync(true);
                        });
                    }

                    System.Diagnostics.Debug.WriteLine($"CarPlayManager CarPlayDelegateImpl AlertTemplate HandleAlertAction Action {_interfaceController} Invoker {interfaceController}");
                    ArgumentNullException.ThrowIfNull(interfaceController);
                    // The block is queued without waiting for the pops to finish.
                    InvokeOnMainThread(() =>
                    {
                        block();
                    });
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"CarPlayManager CarPlayDelegateImpl AlertTemplate HandleAlertAction {ex.Message}\n{ex.StackTrace}");
            }
        }

        /// <summary>
        /// After 5.4 s the work moves to the background. Through
        /// EnforceTemplateInInterfaceController, it swaps the tab bar for one holding only the
        /// connection page and navigates there; no pages means no change.
        /// </summary>
        void ShowConnectionTabDelayed()
        {
            InvokeOnMainThread(() =>
            {
                _ = RunOnMainThreadAfter(5400, () =>
                {
                    _ = Task.Run(() =>
                    {
                        var delegateInstance = this;
                        return CarPlayDashboardExceptionHelpers.InvokeWithExceptionHandling(instance =>
                        {
                            instance.EnforceTemplateInInterfaceController(1, (pages) =>
                            {
                                if (pages.Count == 0)
                                    return false;
                                _ = instance._interfaceController?.PopToRootTemplateAsync(false);
                                instance._tabBarTemplate = new([instance._connectionStatePage]);
                                instance._tabBarTemplate.WeakDelegate = instance.TabChangedDelegate;
                                _ = instance.NavigateTo(instance._connectionStatePage, false);
                                return true;
                            }, delegateInstance);
                        }, delegateInstance);
                    });
                });
            });
        }

        /// <summary>
        /// On failure, the app's settings page is opened and a denial message is shown.
        /// </summary>
        void OnPermissionResult(bool success, Foundation.NSError error)
        {
                if (!success)
                {
                    _ = PlatformService.OpenUrl(UIApplication.OpenSettingsUrlString);
                    MessageBox(
                        title: Strings.Strings.CarPlayPermissionDenied,
                        message: Strings.Strings.CarPlayPermissionDenied2,
                        actions: [Strings.Strings.LabelButtonClose]
                    );
                }
        }
    }
}
