/*
 * Builds the captions, tree icons (WPF pack URIs), preview-image keys and visibility flags for the
 * settings tree of a framing configuration, with one node descriptor per tree section, and applies
 * them to live tree tabs. Static presets each start from a fresh instance and layer overrides on
 * top. Several presets first call another preset, so the last assignment wins: vertical siding and
 * batten build on siding, and siding builds on log. The host-and-material constructor adopts the
 * floor or roof preset by copying its node objects into itself through SetTo. The collection
 * overload of SetTo pushes node values onto real tabs matched by TAG, SetTabNames renames the
 * providers inside those tabs, and GetPreviewImage turns a tab tag and stud type into a preview
 * key.
 */
using System;
using System.Linq;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;
using CaltaRa.Revit.FramingExtensions4D.Forms.RP;

using Autodesk.Revit.DB.Structure;
using CaltaRa.Revit.FramingExtensions4D.Classes.Mark;
using CaltaRa.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
	/// <summary>
	/// Holds twenty TreeNodeInfoVM descriptors plus the host type and configuration type they were
	/// built for. GetPreviewImage reads Ct and Ft to pick its key prefix, so both should describe
	/// the same preset as the node images. Instances are mutable, and after SetTo their node
	/// objects can be shared with another instance.
	/// </summary>
	public class TreeNodesInfoVM
	{
		/// <summary>
		/// Backing field for Ct. It keeps the enum's default value until a preset or SetTo assigns
		/// it. The wall-frame path of the two-argument constructor never assigns it.
		/// </summary>
		private Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct;
		/// <summary>
		/// Host type the tree was built for. GetPreviewImage reads it only for Wood configurations,
		/// to decide between an empty prefix and the Floor prefix.
		/// </summary>
		public FrameHostType Ft { get { return _ft; } set { this._ft = value; } }

		/// <summary>
		/// Configuration type. GetPreviewImage uses it to choose the key prefix, SetTabNames passes
		/// it to StudTypeUtilities through GetTabName, and the nailer preset feeds it to its
		/// visibility helper.
		/// </summary>
		public Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct { get { return ct; } set { ct = value; } }
		/// <summary>
		/// Each setter replaces the whole node object, which is how SetTo swaps in another
		/// instance's nodes. The presets instead mutate the existing node through the getter.
		/// </summary>
		public TreeNodeInfoVM CommonSettings { get { return _commonSettings; } set { _commonSettings = value; } }
		public TreeNodeInfoVM WallFraming { get { return _wallFraming; } set { _wallFraming = value; } }
		public TreeNodeInfoVM WindowFraming { get { return _windowFraming; } set { _windowFraming = value; } }
		public TreeNodeInfoVM DoorFraming { get { return _doorFraming; } set { _doorFraming = value; } }
		public TreeNodeInfoVM OpeningFraming { get { return _openingFraming; } set { _openingFraming = value; } }
		public TreeNodeInfoVM LConnection { get { return _lConnection; } set { _lConnection = value; } }
		public TreeNodeInfoVM TConnection { get { return _tConnection; } set { _tConnection = value; } }
		public TreeNodeInfoVM FConnection { get { return _fConnection; } set { _fConnection = value; } }
		public TreeNodeInfoVM VConnection { get { return _vConnection; } set { _vConnection = value; } }
		public TreeNodeInfoVM Ridge { get { return _ridge; } set { _ridge = value; } }
		public TreeNodeInfoVM Nogging { get { return _nogging; } set { _nogging = value; } }
		public TreeNodeInfoVM Nogging2 { get { return _nogging2; } set { _nogging2 = value; } }
		public TreeNodeInfoVM VerticalNogging { get { return _verticalNogging; } set { _verticalNogging = value; } }
		public TreeNodeInfoVM CutOpenings { get { return _cutOpenings; } set { _cutOpenings = value; } }
		public TreeNodeInfoVM HorAdditionalElements { get { return _horAdditionalElements; } set { _horAdditionalElements = value; } }
		public TreeNodeInfoVM VertHolesElements { get { return _vertHolesElements; } set { _vertHolesElements = value; } }
		public TreeNodeInfoVM DetailsOnStud { get { return _detailsOnStud; } set { _detailsOnStud = value; } }
		public TreeNodeInfoVM DetailsOnHorElements { get { return _detailsOnHorElements; } set { _detailsOnHorElements = value; } }
		public TreeNodeInfoVM VerAdditionalElements { get { return _verAdditionalElements; } set { _verAdditionalElements = value; } }
		public TreeNodeInfoVM Brace { get { return _brace; } set { _brace = value; } }

		/// <summary>
		/// Starts at FloorFrame, so an instance made only by the parameterless constructor reports
		/// a floor host. Its icons are still the defaults directly under Tree, with no host
		/// subfolder.
		/// </summary>
		private FrameHostType _ft = FrameHostType.FloorFrame;

		/// <summary>
		/// Field defaults describe the wall-frame tree. The floor, roof, log, nailer, siding and
		/// batten presets each replace this node's icon and preview key.
		/// </summary>
		private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
	FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
	"CommonSettings", "WallFrame");
		/// <summary>
		/// The literal caption here never reaches the screen unchanged, because the parameterless
		/// constructor, which every construction path runs, replaces it with a host-dependent
		/// caption.
		/// </summary>
		private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
	"WallFraming", "OpeningFrame");


		/// <summary>
		/// Window, door and opening framing start with the un-prefixed framing icons. GetFloorInfo
		/// and GetRoofInfo later move these icons into the host folder and hide the door node.
		/// </summary>
		private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
	"WindowFraming", "WindowFraming");
		private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
	"DoorFraming", "DoorFraming");
		private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
	"OpeningFraming", "OpeningFrame");
		/// <summary>
		/// The literal L and T captions, like the localized F and V captions below, are overwritten
		/// by the parameterless constructor with the localized connection captions.
		/// </summary>
		private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM("L Connection",
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
	"LConnection", "OpeningFrame");
		private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM("T Connection",
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
	"TConnection", "OpeningFrame");
		private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
	"FConnection", "OpeningFrame");
		private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
	"VConnection", "OpeningFrame");
		/// <summary>
		/// Ridge starts with the plain ridge icon. The floor and roof presets relabel it with the
		/// floor ridge caption, the log preset hides it, and the siding and batten presets tie its
		/// visibility to IsRidgeVisible.
		/// </summary>
		private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
	"Ridge", "OpeningFrame");
		/// <summary>
		/// Nogging and Nogging2 start with the same plain nogging icon. For non-wall hosts the
		/// two-argument constructor re-points both into the host folder, and the Steel branch swaps
		/// both to the Bridging icon.
		/// </summary>
		private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
	"Nogging", "Nogging");
		private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
	"Nogging", "Bridging");
		/// <summary>
		/// VerticalNogging starts with the secondary nogging icon. Floor and roof presets replace
		/// it with the host's ContinuousNoging image, and the log and nailer presets use their own
		/// SecondaryNoging.
		/// </summary>
		private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
	"Nogging", "SecondaryNoggingNotAlternating");

		/// <summary>
		/// The service-hole, additional-element and detail nodes keep these defaults on wall hosts.
		/// The floor and roof presets move them into the host folder and relabel them. The log,
		/// nailer and siding presets hide the detail and vertical-hole nodes.
		/// </summary>
		private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
	"Nogging", "HorizontalServiceHoles");
		private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
	"Nogging", "AddHorElement");
		private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
	"Nogging", "AddVerHoles");
		/// <summary>
		/// DetailsOnStud starts with the vertical-holes icon. The floor and roof presets give it
		/// the DetailsOnHorizontal icon, the same one DetailsOnHorElements gets.
		/// </summary>
		private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
	"Nogging", "AddDetailsonHorizontal");
		private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
	"Nogging", "AddDetailsonHorizontal");
		private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
	"Nogging", "AddVerElement");

		/// <summary>
		/// Brace keeps this default on wall hosts. The log and nailer presets hide it, and the
		/// siding and batten presets show it only when IsBraceVisible allows.
		/// </summary>
		private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"),
	"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
	"Brace", "Bracing");
		/// <summary>
		/// Builds a tree for a host and material. The parameterless constructor runs first. For
		/// RoofFrame and for every host except WallFrame, a preset instance is then built and SetTo
		/// copies its Ct, Ft and node objects into this one, replacing the nodes just initialised.
		/// WallFrame keeps the field defaults and the default Ct. mt defaults to Wood, and only
		/// Steel changes anything.
		/// </summary>
		public TreeNodesInfoVM(FrameHostType ft,
			StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
		{
			// SetTo from a preset later overwrites this assignment with the preset's own host. An
			// unrecognised host value takes the default branch and ends up with Ft = FloorFrame.
			Ft = ft;
			switch (ft)
			{
				case FrameHostType.RoofFrame:
					// GetRoofInfo builds a separate instance, and SetTo hands its node objects
					// over to this one. The temporary's nodes live on here, and the temporary
					// itself is dropped.
					GetRoofInfo().SetTo(this);
					break;
				case FrameHostType.WallFrame:
					break;
				case FrameHostType.FloorFrame:
				default:
					GetFloorInfo().SetTo(this);
					break;
			}

			// Steel swaps both nogging nodes to the Bridging icon and the Bridging preview key.
			// This runs after the preset copy, so it edits the nodes that now belong to this
			// instance.
			if (mt == StructuralMaterialType.Steel)
			{
				_nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
				_nogging.TAG = "Nogging"; _nogging.PreviewResourceImage = "Bridging";
				_nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
				_nogging2.TAG = "Nogging"; _nogging2.PreviewResourceImage = "Bridging";
			}

			// For every host except WallFrame, the nogging icons are re-pointed into a folder
			// named after the host. For example, RoofFrame gives Tree\RoofFrame\Noging.png and
			// Tree\RoofFrame\ContinuousNoging.png. Because this runs after the Steel branch, a
			// steel floor or roof keeps the Bridging preview key and TAG but not the Bridging
			// icon.
			if (ft != FrameHostType.WallFrame)
			{
				// Enum ToString yields the member name, so the image folder must be named exactly
				// like the FrameHostType member.
				var str = ft.ToString();
				_nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "\\Noging.png";
				_nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "\\ContinuousNoging.png";
			}
		}
		/// <summary>
		/// Every construction path runs this constructor: the two-argument constructor through
		/// this(), and each preset. Its captions therefore reflect GLOBAL_STATE at the moment of
		/// construction, not the host the caller passes afterwards.
		/// </summary>
		public TreeNodesInfoVM()
		{
			// The caption is the GLOBAL_STATE host string, a space, and the localized word for
			// framing. When GLOBAL_STATE reports a roof, a roof-specific caption replaces it
			// entirely.
			_wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " "
			+ FramingLocalizationUtils.GetString("globalCaptionFraming");
			if (GLOBAL_STATE.IsRoof())
				_wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");

			// These localized captions override both the literal captions and the initializer
			// captions of the four connection nodes.
			LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
			TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
			VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
			FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");

		}
		/// <summary>
		/// Floor preset. Every icon moves into the FloorFrame folder, floor captions go on the
		/// detail, service-hole, additional-stud and ridge nodes, and door and L, T and V
		/// connections are hidden. The framing, connection, ridge and nogging preview keys get a
		/// Floor prefix. The result does not depend on the material, because the Steel adjustment
		/// exists only in the two-argument constructor.
		/// </summary>
		public static TreeNodesInfoVM GetFloorInfo()
		{
			// Uses the parameterless constructor because the two-argument one calls GetFloorInfo
			// for floor hosts and would recurse back into this preset.
			var r = new TreeNodesInfoVM();
			r.Ft = FrameHostType.FloorFrame;
			// Ct is set to Wood so that GetPreviewImage, for this non-wall host, produces
			// Floor-prefixed keys that match the prefixed preview keys below.
			r.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;
			r.CommonSettings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
			r.WallFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
			r.WindowFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
			r.DoorFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
			r.OpeningFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
			r.LConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
			r.TConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
			r.FConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
			r.VConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
			r.Ridge.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
			r.Nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
			r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
			r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
			r.Brace.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
			r.HorAdditionalElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
			r.VerAdditionalElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
			r.CutOpenings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
			r.DetailsOnHorElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
			r.DetailsOnStud.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
			r.VertHolesElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
			// CommonSettings gets a fixed preview key instead of the Floor prefix applied further
			// down.
			r.CommonSettings.PreviewResourceImage = "FloorWallFrame";
			r.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
			r.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
			r.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
			r.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
			r.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
			// Floor trees show window framing and the ridge node and hide door framing and the L,
			// T and V connections. FConnection's visibility is not touched.
			r.WindowFraming.IsVisible = true;
			r.DoorFraming.IsVisible = false;

			r.Ridge.IsVisible = true;
			r.LConnection.IsVisible = false;
			r.TConnection.IsVisible = false;
			r.VConnection.IsVisible = false;

			// The ridge node uses the floor ridge caption rather than the generic ridge-stud
			// caption from its initializer.
			r.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
			// Each listed key gets Floor prepended, so a node whose preview key is WindowFraming
			// becomes FloorWindowFraming. CommonSettings, Brace, and the service-hole,
			// additional-element and detail nodes are not in the list and keep their keys. Each
			// call starts from fresh nodes, so the prefix is applied once per instance.
			string s = "Floor";
			r.WallFraming.PreviewResourceImage = s + r.WallFraming.PreviewResourceImage;
			r.WindowFraming.PreviewResourceImage = s + r.WindowFraming.PreviewResourceImage;
			r.DoorFraming.PreviewResourceImage = s + r.DoorFraming.PreviewResourceImage;
			r.OpeningFraming.PreviewResourceImage = s + r.OpeningFraming.PreviewResourceImage;
			r.LConnection.PreviewResourceImage = s + r.LConnection.PreviewResourceImage;
			r.TConnection.PreviewResourceImage = s + r.TConnection.PreviewResourceImage;
			r.FConnection.PreviewResourceImage = s + r.FConnection.PreviewResourceImage;
			r.VConnection.PreviewResourceImage = s + r.VConnection.PreviewResourceImage;
			r.Ridge.PreviewResourceImage = s + r.Ridge.PreviewResourceImage;
			r.Nogging.PreviewResourceImage = s + r.Nogging.PreviewResourceImage;
			r.Nogging2.PreviewResourceImage = s + r.Nogging2.PreviewResourceImage;
			r.VerticalNogging.PreviewResourceImage = s + r.VerticalNogging.PreviewResourceImage;

			// Brace's preview key is left without the Floor prefix.
			r.Brace.PreviewResourceImage = r.Brace.PreviewResourceImage;

			return r;
		}
		/// <summary>
		/// Roof preset. It has the same structure and visibility as GetFloorInfo, but uses icons
		/// from the RoofFrame folder and a Roof prefix. It reuses the floor caption keys for the
		/// detail, service-hole and ridge nodes.
		/// </summary>
		public static TreeNodesInfoVM GetRoofInfo()
		{
			// Uses the parameterless constructor because the two-argument constructor calls
			// GetRoofInfo for RoofFrame and would recurse.
			var r = new TreeNodesInfoVM();
			r.Ft = FrameHostType.RoofFrame;
			r.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;
			r.CommonSettings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
			r.WallFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
			r.WindowFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
			r.DoorFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
			r.OpeningFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
			r.LConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
			r.TConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
			r.FConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
			r.VConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
			r.Ridge.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
			r.Nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
			r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
			r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
			r.Brace.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
			r.HorAdditionalElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
			r.VerAdditionalElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
			r.CutOpenings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
			r.DetailsOnHorElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
			r.DetailsOnStud.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
			r.VertHolesElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
			// CommonSettings gets the fixed key RoofWallFrame instead of the prefix added below.
			r.CommonSettings.PreviewResourceImage = "RoofWallFrame";
			r.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
			r.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
			r.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
			r.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
			r.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
			r.WindowFraming.IsVisible = true;
			r.DoorFraming.IsVisible = false;

			r.Ridge.IsVisible = true;
			r.LConnection.IsVisible = false;
			r.TConnection.IsVisible = false;
			r.VConnection.IsVisible = false;

			r.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
			// With s = Roof, a node whose preview key is Nogging becomes RoofNogging. Brace and
			// the non-listed nodes keep their keys, as in the floor preset.
			string s = "Roof";
			r.WallFraming.PreviewResourceImage = s + r.WallFraming.PreviewResourceImage;
			r.WindowFraming.PreviewResourceImage = s + r.WindowFraming.PreviewResourceImage;
			r.DoorFraming.PreviewResourceImage = s + r.DoorFraming.PreviewResourceImage;
			r.OpeningFraming.PreviewResourceImage = s + r.OpeningFraming.PreviewResourceImage;
			r.LConnection.PreviewResourceImage = s + r.LConnection.PreviewResourceImage;
			r.TConnection.PreviewResourceImage = s + r.TConnection.PreviewResourceImage;
			r.FConnection.PreviewResourceImage = s + r.FConnection.PreviewResourceImage;
			r.VConnection.PreviewResourceImage = s + r.VConnection.PreviewResourceImage;
			r.Ridge.PreviewResourceImage = s + r.Ridge.PreviewResourceImage;
			r.Nogging.PreviewResourceImage = s + r.Nogging.PreviewResourceImage;
			r.Nogging2.PreviewResourceImage = s + r.Nogging2.PreviewResourceImage;
			r.VerticalNogging.PreviewResourceImage = s + r.VerticalNogging.PreviewResourceImage;

			r.Brace.PreviewResourceImage = r.Brace.PreviewResourceImage;

			return r;
		}


		/// <summary>
		/// Log preset. It starts from the wall-frame defaults, moves icons into the Log folder,
		/// points most preview keys at LogOpeningFrame, and shows all four connections while hiding
		/// brace, ridge, service holes and detail nodes. GetSidingInfo builds on this result.
		/// </summary>
		public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
		{
			// WallFrame makes the two-argument constructor skip both presets and the host-folder
			// nogging icons. mt defaults to Wood, so the starting nodes are exactly the field
			// defaults.
			var r = new TreeNodesInfoVM(FrameHostType.WallFrame);
			// WoodLog makes GetPreviewImage use the Log prefix for this tree.
			r.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog;
			r.CommonSettings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
			// CommonSettings and WallFraming get log-specific keys and icons. The opening nodes
			// share the single LogOpeningFrame key, and GetPreviewImage builds finer Log-prefixed
			// keys at run time.
			r.CommonSettings.PreviewResourceImage = "LogWallFrame";
			r.WallFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
			r.WindowFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
			r.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
			r.DoorFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
			r.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
			r.OpeningFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
			r.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
			r.LConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
			r.TConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
			r.FConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
			r.VConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
			r.Ridge.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
			r.Nogging.PreviewResourceImage = "LogOpeningFrame";
			r.Nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
			r.Nogging2.PreviewResourceImage = "LogOpeningFrame";
			r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
			r.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
			r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
			// A fixed English caption. GetSidingInfo replaces it with a localized siding caption,
			// and GetBattenInfo replaces that in turn.
			r.Nogging.DisplayName = "Wood Log";
			r.Brace.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
			// Log trees hide brace, ridge, horizontal service holes, the detail nodes and the
			// vertical-hole node. They show all four connection nodes and both additional-element
			// nodes.
			r.Brace.IsVisible = false;
			r.Ridge.IsVisible = false;
			r.LConnection.IsVisible = true;
			r.TConnection.IsVisible = true;
			r.VConnection.IsVisible = true;
			r.FConnection.IsVisible = true;
			r.CutOpenings.IsVisible = false;
			r.HorAdditionalElements.IsVisible = true;
			r.DetailsOnStud.IsVisible = false;
			r.VerAdditionalElements.IsVisible = true;
			r.VertHolesElements.IsVisible = false;
			r.DetailsOnHorElements.IsVisible = false;

			// These later assignments override earlier ones in this method. DoorFraming ends with
			// LogWallFraming_Bottom_Plate_Cut, and Nogging2 ends with the generic Tree\Noging.png
			// icon instead of the Log one.
			r.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
			r.LConnection.PreviewResourceImage = "LogOpeningFrame";
			r.TConnection.PreviewResourceImage = "LogOpeningFrame";
			r.FConnection.PreviewResourceImage = "LogOpeningFrame";
			r.VConnection.PreviewResourceImage = "LogOpeningFrame";
			r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
			return r;
		}

		/// <summary>
		/// Nailer preset for any configuration type cf. Like the log preset, it starts from the
		/// wall-frame defaults, but its icons come from the Nail folder. Apart from CommonSettings,
		/// every preview key stays at its field default.
		/// </summary>
		public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Classes.DataClasses.DefaultConfig.Config.ConfigurationType cf)
		{
			// WallFrame skips the floor and roof presets inside the constructor, so only the Nail
			// overrides below differ from the defaults.
			var r = new TreeNodesInfoVM(FrameHostType.WallFrame);
			// cf goes straight into Ct, so GetPreviewImage's prefix for this tree depends on which
			// configuration type the caller passes.
			r.Ct = cf;
			r.CommonSettings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
			r.CommonSettings.PreviewResourceImage = "NailerWallFrame";
			r.WallFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
			r.WindowFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
			r.DoorFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
			r.OpeningFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
			r.LConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
			r.TConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
			r.FConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
			r.VConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
			r.Ridge.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
			r.Nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
			r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
			r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
			r.Brace.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
			r.Brace.IsVisible = false;
			// Horizontal nogging is shown only when IsConcreteVisible allows it. Nogging2 is
			// always shown.
			r.Nogging.IsVisible = IsHorizontalNoggingVisible(r.Ct);


			r.Nogging2.IsVisible = true;
			// TConnection is hidden here and shown again just before the return, so the final
			// state is visible.
			r.TConnection.IsVisible = false;
			r.DetailsOnStud.IsVisible = false;
			r.CutOpenings.IsVisible = false;
			r.HorAdditionalElements.IsVisible = true;
			r.VerAdditionalElements.IsVisible = true;
			r.VertHolesElements.IsVisible = false;
			r.DetailsOnHorElements.IsVisible = false;

			// This last assignment decides TConnection's visibility for the nailer tree.
			r.TConnection.IsVisible = true;
			return r;
		}
		/// <summary>
		/// Vertical siding preset. It takes the full siding preset for the host, which itself
		/// starts from the log preset, switches Ct to VerticalSiding, and applies vertical-siding
		/// preview keys and icons. These overrides apply to every host, including the flooring
		/// layout GetSidingInfo picks for non-wall hosts.
		/// </summary>
		public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
		{
			var r = GetSidingInfo(ft);
			// Ct changes after GetSidingInfo has run. The visibility helpers it called depend only
			// on global state, so their results stay valid, but GetPreviewImage now uses the
			// VerticalSiding prefix.
			r.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding;
			r.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
			r.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
			r.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			r.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			r.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			// DoorFraming gets the bottom-plate-cut key under the VerticalSiding name, replacing
			// the Log key the siding preset set.
			r.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
			r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
			// The nogging nodes keep the shared LogOpeningFrame preview key even in the
			// vertical-siding tree.
			r.Nogging.PreviewResourceImage = "LogOpeningFrame";
			r.Nogging2.PreviewResourceImage = "LogOpeningFrame";

			// Of the two VerticalNogging icons the second one wins. CommonSettings then reuses
			// that same VerticalNoging image.
			r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
			r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
			r.CommonSettings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

			return r;
		}

		/// <summary>
		/// Siding preset. It starts from the log preset and sets Ct to Siding. Wall hosts keep the
		/// log icons with siding captions, while every other host gets a flooring layout. After the
		/// branch, the additional-element and service-hole visibility is reset for all hosts.
		/// </summary>
		public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
		{
			// Every value not overridden below comes from GetLogInfo, for example the log icons on
			// wall hosts.
			var r = GetLogInfo(ft);
			r.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding;
			r.CommonSettings.PreviewResourceImage = "SidingWallFrame";
			// Both nogging-type nodes get siding captions here. The default branch below replaces
			// both with flooring captions for non-wall hosts.
			r.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding","Horizontal Siding");
			r.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
			// WallFrame keeps the log icons and only adjusts previews and connection visibility.
			// Every other host value, including unrecognised ones, takes the flooring branch.
			switch (ft)
			{
				case FrameHostType.WallFrame:
					r.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
					r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
					// On walls, Nogging2 gets the NoggingNotAlternating preview key and the
					// generic nogging icon. VerticalNogging ends with the VerticalNoging image,
					// the second of its two icon assignments.
					r.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
					r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
					r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
					r.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
					r.LConnection.PreviewResourceImage = "LogOpeningFrame";
					r.TConnection.PreviewResourceImage = "LogOpeningFrame";
					r.FConnection.PreviewResourceImage = "LogOpeningFrame";
					r.VConnection.PreviewResourceImage = "LogOpeningFrame";
					// Wall siding shows the L, F and T connections. The ridge follows
					// IsRidgeVisible, which is evaluated again after the switch.
					r.LConnection.IsVisible = true;
					r.FConnection.IsVisible = true;
					r.Ridge.IsVisible = IsRidgeVisible(r.Ct);
					r.TConnection.IsVisible = true;
					break;
				default:
					// hostPrefix is Floor for every host except RoofFrame. For example, RoofFrame
					// gives Tree\Roof_Flooring\Common_Settings.png, while FloorFrame and any other
					// non-wall value use Floor_Flooring.
					var hostPrefix = "Floor";
					if (ft == FrameHostType.RoofFrame) hostPrefix = "Roof";
					r.CommonSettings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
					r.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
					r.WallFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Wall_Framing.png";
					r.WindowFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Window_Framing.png";
					r.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
					r.DoorFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Door_Framing.png";
					r.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
					r.OpeningFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Opening_Framing.png";
					r.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
					r.LConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\L_Connections.png";
					r.TConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\T_Connections.png";
					r.FConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Free_End_Connection.png";
					r.VConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\V_Connections.png";
					r.Ridge.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Ridge.png";
					// Both nogging nodes use the flooring Common_Settings icon, and
					// VerticalNogging uses the FLFlooring image. All three share the
					// LogOpeningFrame preview key.
					r.Nogging.PreviewResourceImage = "LogOpeningFrame";
					r.Nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
					r.Nogging2.PreviewResourceImage = "LogOpeningFrame";
					r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
					r.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
					r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\FLFlooring.png";
					// Nogging2's caption is a literal, unlike the localized captions given to
					// Nogging and VerticalNogging below.
					r.Nogging2.DisplayName = "Flooring";
					r.Brace.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Bracing.png";
					r.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
					// Flooring trees show wall framing, window framing, the free-end connection
					// and all three nogging-type nodes, with horizontal nogging gated by
					// IsHorizontalNoggingVisible. Door framing and the L, V and T connections are
					// hidden. The Brace value set here is replaced after the switch by
					// IsBraceVisible.
					r.WallFraming.IsVisible = true;
					r.WindowFraming.IsVisible = true;
					r.DoorFraming.IsVisible = false;
					r.LConnection.IsVisible = false;
					r.FConnection.IsVisible = true;
					r.Ridge.IsVisible = IsRidgeVisible(r.Ct);
					r.VConnection.IsVisible = false;
					r.TConnection.IsVisible = false;
					r.Nogging2.IsVisible = true;
					r.Brace.IsVisible = false;
					r.VerticalNogging.IsVisible = true;
					r.Nogging.IsVisible = IsHorizontalNoggingVisible(r.Ct);
					// On flooring trees, VerticalNogging is relabelled as longitudinal flooring
					// and Nogging as transverse flooring.
					r.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
					r.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
					// The additional-element and cut-opening icons come from the plain host frame
					// folder (FloorFrame or RoofFrame), not from the flooring folder.
					r.VerAdditionalElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddVer.png";
					r.HorAdditionalElements.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddHor.png";
					r.CutOpenings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\CutOpenings.png";
					break;
			}
			// Runs for every host after the switch. Horizontal service holes and both
			// additional-element nodes are shown, and the detail and vertical-hole nodes are
			// hidden. This overrides the log preset's hidden CutOpenings.
			r.CutOpenings.IsVisible = true;
			r.Ridge.IsVisible = IsRidgeVisible(r.Ct);
			r.HorAdditionalElements.IsVisible = true;
			r.VerAdditionalElements.IsVisible = true;
			// Brace visibility is settled here for every host, overriding the wall log preset's
			// hidden Brace and the flooring branch's hidden Brace.
			r.Brace.IsVisible = IsBraceVisible(r.Ct);
			r.DetailsOnStud.IsVisible = false;
			r.VertHolesElements.IsVisible = false;
			r.DetailsOnHorElements.IsVisible = false;


			return r;
		}

		/// <summary>
		/// Ridge visibility. The result comes from IsConcreteVisible alone, so every configuration
		/// type gives the same answer.
		/// </summary>
		private static bool IsRidgeVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
		{
			return IsConcreteVisible();

		}
		/// <summary>
		/// Brace visibility. Like the ridge helper, it returns IsConcreteVisible whatever ct is.
		/// </summary>
		private static bool IsBraceVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
		{
			return IsConcreteVisible();
		}
		/// <summary>
		/// Horizontal nogging visibility. It also returns IsConcreteVisible whatever ct is.
		/// </summary>
		private static bool IsHorizontalNoggingVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
		{

			return IsConcreteVisible();
		}
		/// <summary>
		/// Returns true unless the concrete tool is active, and OPEN_ALL_TREE forces true. For
		/// example, with the concrete tool active and OPEN_ALL_TREE false, it returns false, so
		/// wherever the three helpers are used, the ridge, brace and horizontal nogging nodes are
		/// hidden.
		/// </summary>
		public static bool IsConcreteVisible()
		{
			return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
		}



		/// <summary>
		/// Batten preset. It takes the siding preset for the host, sets Ct to Batting, and switches
		/// the opening and connection preview keys to BattenOpeningFrame. Wall hosts then become a
		/// horizontal-nailer layout, and every other host gets icons from Floor_Batten or
		/// Roof_Batten.
		/// </summary>
		public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
		{
			var r = GetSidingInfo(ft);
			// Batting makes GetPreviewImage use the Batten prefix for this tree.
			r.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting;
			r.CommonSettings.PreviewResourceImage = "SidingWallFrame";
			// This fixed caption is overwritten in both switch branches below.
			r.Nogging.DisplayName = "Horizontal Siding";
			r.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
			r.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
			r.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
			r.Nogging.PreviewResourceImage = "BattenOpeningFrame";
			r.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
			r.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
			r.LConnection.PreviewResourceImage = "BattenOpeningFrame";
			r.TConnection.PreviewResourceImage = "BattenOpeningFrame";
			r.FConnection.PreviewResourceImage = "BattenOpeningFrame";
			r.VConnection.PreviewResourceImage = "BattenOpeningFrame";
			// The default label comes first, but C# matches cases regardless of order. WallFrame
			// takes its own case, and every other host takes the batten layout.
			switch (ft)
			{
				default:
					// hostPrefix is Roof only for RoofFrame. For example, FloorFrame gives
					// Tree\Floor_Batten\Noging.png for both nogging nodes.
					var hostPrefix = "Floor";
					if (ft == FrameHostType.RoofFrame) hostPrefix = "Roof";
					r.CommonSettings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Common_Settings.png";
					r.WallFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Wall_Framing.png";
					r.WindowFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Window_Framing.png";
					r.DoorFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Door_Framing.png";
					r.OpeningFraming.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Opening_Framing.png";
					r.LConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\L_Connections.png";
					r.TConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\T_Connections.png";
					r.FConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Free_End_Connection.png";
					r.VConnection.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\V_Connections.png";
					r.Ridge.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Ridge.png";
					r.Nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
					r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
					// VerticalNogging is the exception: its icon comes from the host frame
					// folder's ContinuousNoging image rather than the batten folder.
					r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\ContinuousNoging.png";
					r.Brace.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Bracing.png";
					// This replaces the SidingWallFrame key set at the top of the method.
					r.CommonSettings.PreviewResourceImage = "BattenWallFrame";
					r.Nogging.DisplayName = "Batten";
					// L, T and F connections get the BattenFreeEnd preview key, while VConnection
					// keeps BattenOpeningFrame.
					r.LConnection.PreviewResourceImage = "BattenFreeEnd";
					r.TConnection.PreviewResourceImage = "BattenFreeEnd";
					r.FConnection.PreviewResourceImage = "BattenFreeEnd";
					// Non-wall batten trees show wall framing, the free-end connection and
					// vertical nogging. They hide the L and T connections and Nogging2, and the
					// ridge follows IsRidgeVisible.
					r.WallFraming.IsVisible = true;
					r.LConnection.IsVisible = false;
					r.FConnection.IsVisible = true;
					r.Ridge.IsVisible = IsRidgeVisible(r.Ct);
					r.TConnection.IsVisible = false;
					r.Nogging2.IsVisible = false;
					r.VerticalNogging.IsVisible = true;
					break;
				case FrameHostType.WallFrame:
					// On wall hosts the nogging nodes are relabelled as horizontal nailers.
					// Nogging ends with the HorizontalNailer icon (the second of its two
					// assignments), CommonSettings shares that icon, and Nogging2 gets the generic
					// one.
					r.VerticalNogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
					r.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
					r.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
					r.Nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
					r.Nogging.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
					r.CommonSettings.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
					r.Nogging2.ResourceImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
					r.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
					// Wall batten trees show the L and F connections. TConnection keeps the
					// visibility the siding preset gave it.
					r.LConnection.IsVisible = true;
					r.FConnection.IsVisible = true;
					r.Ridge.IsVisible = IsRidgeVisible(r.Ct);
					break;
			}
			// Runs after both branches and replaces the siding caption that GetSidingInfo gave
			// VerticalNogging.
			r.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
			return r;
		}

		/// <summary>
		/// Copies Ct, Ft and all twenty node references into TreeInfo. The nodes are shared, not
		/// cloned, so later property changes on a node through either instance are seen by both. A
		/// null target does nothing. The two-argument constructor relies on this to adopt a
		/// preset's result.
		/// </summary>
		public void SetTo(TreeNodesInfoVM TreeInfo)
		{
			if (TreeInfo != null)
			{
				TreeInfo.Ct = Ct;
				TreeInfo.Ft = Ft;
				TreeInfo.CommonSettings = CommonSettings;
				TreeInfo.WallFraming = WallFraming;
				TreeInfo.WindowFraming = WindowFraming;
				TreeInfo.DoorFraming = DoorFraming;
				TreeInfo.OpeningFraming = OpeningFraming;
				TreeInfo.LConnection = LConnection;
				TreeInfo.TConnection = TConnection;
				TreeInfo.FConnection = FConnection;
				TreeInfo.VConnection = VConnection;
				TreeInfo.Ridge = Ridge;
				TreeInfo.Nogging = Nogging;
				TreeInfo.Nogging2 = Nogging2;
				TreeInfo.VerticalNogging = VerticalNogging;
				TreeInfo.Brace = Brace;
				TreeInfo.CutOpenings = CutOpenings;
				TreeInfo.HorAdditionalElements = HorAdditionalElements;
				TreeInfo.VerAdditionalElements = VerAdditionalElements;
				TreeInfo.VertHolesElements = VertHolesElements;
				TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
				TreeInfo.DetailsOnStud = DetailsOnStud;
			}

		}
		/// <summary>
		/// Pushes each node's caption, icon and, unless OPEN_ALL_TREE is set, visibility onto the
		/// first tab whose TAG matches. Every lookup has its own try/catch, so a null collection, a
		/// null tab that makes the TAG lambda throw, or a failing setter skips only that node, and
		/// the remaining nodes are still applied. A tag with no tab yields null from
		/// FirstOrDefault, which the private overload ignores.
		/// </summary>
		internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
		{
			try
			{
				// With duplicate tags only the first matching tab is updated, because
				// FirstOrDefault stops at the first hit.
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
			}
			catch { }
			try
			{
				// Tabs tagged Bridging and Bridging2 take their values from the Nogging and
				// Nogging2 nodes. If both a Nogging and a Bridging tab exist, both receive the
				// same caption, icon and visibility.
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
			}
			catch { }
			try
			{
				// Tabs tagged VerHoleElements receive the VertHolesElements node.
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
			}
			catch { }
			try
			{
				SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
			}
			catch { }
		}

		/// <summary>
		/// Copies one node onto one tab. When OPEN_ALL_TREE is set, the tab's own IsVisible is left
		/// as it is, so the preset's hidden flags are not applied and every tab keeps its current
		/// visibility.
		/// </summary>
		private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
		{
			try
			{
				if (realNode != null)
				{
					realNode.Name = nodeInfo.DisplayName;
					realNode.ImageResourceName = nodeInfo.ResourceImage;
					if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
						realNode.IsVisible = nodeInfo.IsVisible;
				}
			}
			catch { }

		}
		/// <summary>
		/// Builds the preview key for a tab tag and stud type: a prefix chosen from Ct, followed by
		/// a key fixed by the tag and stud type. For example, Ct Batting with tag WindowFraming and
		/// StudType.KingStud gives BattenWindowFraming_King_Studs. Ct Wood on a wall host has an
		/// empty prefix and gives WindowFraming_King_Studs.
		/// </summary>
		public string GetPreviewImage(string tag, StudType studType)
		{
			var prefix = "";
			// Wood on any non-wall host, RoofFrame included, gets the Floor prefix. Siding shares
			// the Log prefix with WoodLog. Any configuration type not listed keeps the empty
			// prefix.
			switch (Ct)
			{
				case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding:
					prefix = "VerticalSiding";
					break;
				case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog:
				case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding:
					prefix = "Log";
					break;
				case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting:
					prefix = "Batten";
					break;
				case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood:
					if (Ft != FrameHostType.WallFrame)
						prefix = "Floor";
					break;
			}
			try
			{
				switch (tag)
				{
					// Opening and window tabs share the WindowFraming_ keys. A stud type not
					// listed falls back to WindowFraming's stored preview key, even for the
					// opening tag.
					case "OpeningFraming":
					case "WindowFraming":
						switch (studType)
						{
							case StudType.HeaderStud:
							case StudType.TopSupportHeaderStud:
								return prefix + "WindowFraming_Header";
							case StudType.KingStud:
								return prefix + "WindowFraming_King_Studs";
							case StudType.SillStud:
								return prefix + "WindowFraming_Sill";
							case StudType.TrimmerStud:
								return prefix + "WindowFraming_Trimmer_Studs";
							case StudType.TopTrimmerStud:
								return prefix + "WindowFraming_Top_Trimmer_Studs";
							case StudType.BottomCripleStud:
								return prefix + "WindowFraming_Bottom_Cripple_Studs";
							case StudType.TopCrippleStud:
								return prefix + "WindowFraming_Top_Cripple_Studs";
							case StudType.BottomTrimmerStud:
								return prefix + "WindowFraming_Bottom_Trimmer_Studs";
						}
						return WindowFraming.PreviewResourceImage;
					// Door sills reuse the WindowFraming_Sill key. Bottom trimmer and bottom
					// cripple studs, like unlisted types, return DoorFraming's stored preview key
					// without any prefix.
					case "DoorFraming":
						switch (studType)
						{
							case StudType.HeaderStud:
							case StudType.TopSupportHeaderStud:
								return prefix + "DoorFraming_Header";
							case StudType.KingStud:
								return prefix + "DoorFraming_King_Studs";
							case StudType.SillStud:
								return prefix + "WindowFraming_Sill";
							case StudType.TrimmerStud:
								return prefix + "DoorFraming_Trimmer_Studs";
							case StudType.TopTrimmerStud:
								return prefix + "DoorFraming_Top_Trimmer_Studs";
							case StudType.TopCrippleStud:
								return prefix + "DoorFraming_Top_Cripple_Studs";
							case StudType.BottomTrimmerStud:
							case StudType.BottomCripleStud: return DoorFraming.PreviewResourceImage;
						}
						return DoorFraming.PreviewResourceImage;
					// For every other tag, nogging studs use the tag itself after the prefix, so
					// prefix Log with tag Nogging gives LogNogging. Plates and vertical studs use
					// WallFraming_ keys. WallEndFEnd and all other types fall through to the
					// prefix plus OpeningFrame.
					default:
						switch (studType)
						{
							case StudType.NoggingStud: return prefix + tag;
							case StudType.BottomStud:
								// Bottom plates distinguish the Bottom_Plate_Cut and
								// Bottom_Plate__Not_Cut tags. Any other tag, including null, since
								// a string switch sends null to default, gives the plain
								// Bottom_Plate key.
								switch (tag)
								{
									case "Bottom_Plate_Cut": return prefix + "WallFraming_Bottom_Plate_Cut";
									case "Bottom_Plate__Not_Cut": return prefix + "WallFraming_Bottom_Plate__Not_Cut";
									default: return prefix + "WallFraming_Bottom_Plate";
								}

							case StudType.TopStud: return prefix + "WallFraming_Top_Plate";
							case StudType.VerticalStud: return prefix + "WallFraming_Vertical_Stud";
							case StudType.WallEndFEnd:

							default: return prefix + "OpeningFrame";
						}
				}
			}
			catch
			{

			}
			// Reached only when the switch throws, for example on a null WindowFraming or
			// DoorFraming node. The opening node's stored key is then returned.
			return OpeningFraming.PreviewResourceImage;


		}
		/// <summary>
		/// Renames the parameter providers inside each tree tab from stud-type names. Tabs that are
		/// null, have no providers, or carry one of the five listed tags are skipped entirely. Each
		/// tab runs in its own try/catch, so a failure in one tab leaves the others renamed.
		/// </summary>
		public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
		{
			try
			{
				if (treeTabs != null)
				{
					foreach (var t in treeTabs)
					{
						try
						{
							if (t?.RuleParamProvider != null &&
						t.TAG != "DetailsOnHorElements" &&
						t.TAG != "VerHoleElements" &&
						t.TAG != "DetailsOnStud" &&
						t.TAG != "AdditionalDetails" &&
						t.TAG != "HorAdditionalElements")
							{
								foreach (var p in t.RuleParamProvider)
								{
									// CustomDisplayName providers are left untouched, and any
									// nested lists they hold are not walked.
									if (p.TAG != "CustomDisplayName")
									{
										// These three tags keep their names, but a provider
										// carrying them can still be a double-tab provider whose
										// nested items are renamed below.
										if (p.TAG != "CustomHeaderSill" &&
									p.TAG != "JoinedOpeningBottomTrimmer" &&
										 p.TAG != "JoinedTrimmerCustomType")
										{
											// DisplayName is reset from GetTabName before any
											// suffix is appended, so repeated SetTabNames calls do
											// not stack suffixes. The provider's GroupName is the
											// fallback when no stud-type name is found.
											p.DisplayName = GetTabName(
											  Ct, p.TAG, p.GroupName, p.StudsType, mt);
											// Nogging providers get a Roman-numeral suffix derived
											// from their Index, and nogging blocks get their own
											// index string appended.
											if (p is NoggingInfoVM noggingInfo)
											{
												p.DisplayName += NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(
													noggingInfo.Index);
											}
											if (p is Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm noggingBlock)
											{
												p.DisplayName += noggingBlock.GetIndexString();
											}
										}
										// Double-tab providers keep nested provider lists inside
										// parameter values. Only values that are an
										// ObservableCollectionEx of IRuleParameterExtendedProvider
										// are walked, and other values are skipped.
										if (p is DoubleTabOpeningRuleParameterProviderBase dpb)
										{
											try
											{
												foreach (var prp in dpb.RuleParameters)
												{
													if (prp.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> lst)
														foreach (var item in lst)
														{
															// Nested items exclude only CustomHeaderSill and
															// CustomDisplayName, so nested
															// JoinedOpeningBottomTrimmer or
															// JoinedTrimmerCustomType items are renamed. Null
															// entries are skipped.
															if (item != null && item.TAG != "CustomHeaderSill" &&
														 item.TAG != "CustomDisplayName")
															{
																// Uses the same rename-then-suffix order as the
																// top-level providers, so nested names also stay
																// stable across repeated calls.
																item.DisplayName = GetTabName(
																 Ct, item.TAG, item.GroupName, item.StudsType, mt);
																if (item is NoggingInfoVM noggingInfo)
																{
																	item.DisplayName += NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(
																		noggingInfo.Index);
																}
																if (item is Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm noggingBlock)
																{
																	item.DisplayName += noggingBlock.GetIndexString();
																}
															}
														}
												}
											}
											catch { }
										}
									}
								}

							}

						}
						catch { }

					}
				}
			}
			catch { }
		}
		/// <summary>
		/// Returns the stud-type name from StudTypeUtilities for st, ct, mt and the tab tag. It
		/// returns defaultValue instead when st is INVALID, when the lookup gives null or
		/// whitespace, or when it throws. For example, with st INVALID the group name passed in by
		/// SetTabNames comes back unchanged.
		/// </summary>
		private string GetTabName(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag,
			string defaultValue, StudType st, StructuralMaterialType mt)
		{
			try
			{
				if (st != StudType.INVALID)
				{
					var r = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
					if (!string.IsNullOrWhiteSpace(r))
						return r;
				}
			}
			catch { }
			return defaultValue;
		}

	}

}
