/*
 * Defines the fixed-asset report windows, each a subclass of TVFixedAssetReportForm that puts one
 * report-specific detail frame on the inherited detail tab page, sets a help page and reports its
 * kind through GetType. The first five windows build their controls in a designer-style
 * InitializeComponent called from the constructor, and release their component container in
 * Dispose. The later windows call ReportWindowLayout.AddDetailFrame instead. In every window,
 * GetFixedAssetReportDetailState wraps that same frame, a controller and a list state into a new
 * detail state, so the frame field must be set before it is called. Most windows also show
 * PrintServiceAction after the base Initialize has run.
 */
namespace VFixedAssetReport
{
  using System.Drawing;


  using System.Windows.Forms;

  using System.ComponentModel;

  using VarCom10;
  using ForwardSoftware.Windows.Forms;
/// <summary>
/// Profit and loss report window, whose detail frame is created, docked and sized in
/// InitializeComponent.
/// </summary>
public class TVFixedAssetProfitLossForm : VFixedAssetReport.TVFixedAssetReportForm, ITVFixedAssetReportForm {
  protected internal System.Windows.Forms.ImageList imageList1;
  /// <summary>
  /// Public field that stays null until InitializeComponent has run; GetFixedAssetReportDetailState
  /// hands whatever it holds to the detail state.
  /// </summary>
  public VFixedAssetReport.TVFixedAssetProfitLossDetailFrame VFixedAssetProfitLossDetailFrame1;
  private VarCom10.SharedImageList1 sharedImageList11;
  /// <summary>
  /// This container is handed to sharedImageList11 when that list is created, and DisposeComponents
  /// disposes it.
  /// </summary>
  private System.ComponentModel.IContainer components;
  protected internal System.Windows.Forms.ImageList BaseImageListSmall;
  public TVFixedAssetProfitLossForm() : base()
  {
    // Records whether InitializeComponent returned. If it threw, the finally block disposes the
    // half-built window through the base class, and then the exception leaves the constructor.
    bool isFullyInitialized = false;
    try {
      this.InitializeComponent();

      isFullyInitialized = true;
    }
    finally {
      if(!isFullyInitialized)
        base.Dispose(true);
    }
  }

  /// <summary>
  /// PrintServiceAction is set after base.Initialize returns, so a different visibility set inside
  /// that call does not survive.
  /// </summary>
  public override void Initialize() {
    base.Initialize();
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    // GetType is declared with new, so it hides Object.GetType only where the static type is this
    // class. A call through a base-class or object reference still returns a System.Type.
    return AssetAccountingWrapper.FixedAssetReportEnum.ProfitLoss;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    // Builds a fresh detail state on each call, binding this window's detail frame to the given
    // controller and list state.
    return new FixedAssetProfitLossDetailState(this.VFixedAssetProfitLossDetailFrame1, aController, theListState);
  }

	#region Windows Form Designer generated code
  void DisposeComponents() {
    // Guards against a window whose InitializeComponent failed before components was assigned.
    if(components != null) {
      components.Dispose();
    }
  }

/// <summary>
/// Layout of the page control, both pages and the form is suspended, and the action list and both
/// translators are put into initialization, before any size or control is set. All are resumed or
/// ended at the end, so the settings take effect together.
/// </summary>
void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		this.VFixedAssetProfitLossDetailFrame1 = new VFixedAssetReport.TVFixedAssetProfitLossDetailFrame();
		this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
		this.imageList1 = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
		this.VPageControlWithoutTabs1.SuspendLayout();
		this.ListTabSheet.SuspendLayout();
		this.DetailTabSheet.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
		this.SuspendLayout();
		// 
		// ListTabSheet
		// 
		this.ActionList1.SetAction(this.ListTabSheet, null);
		this.ListTabSheet.Size = new System.Drawing.Size(884, 589);
		// 
		// VFixedAssetReportListFrame1
		// 
		this.VFixedAssetReportListFrame1.Size = new System.Drawing.Size(884, 589);
		// 
		// DetailTabSheet
		// 
		this.ActionList1.SetAction(this.DetailTabSheet, null);
		this.DetailTabSheet.Controls.Add(this.VFixedAssetProfitLossDetailFrame1);
		this.DetailTabSheet.Size = new System.Drawing.Size(884, 589);
		// 
		// VHelpInfo1
		// 
		this.VHelpInfo1.HelpPage = "ProfitAndLossReport";
		// 
		// VFixedAssetProfitLossDetailFrame1
		// 
		this.VFixedAssetProfitLossDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.VFixedAssetProfitLossDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.VFixedAssetProfitLossDetailFrame1.Location = new System.Drawing.Point(0, 0);
		this.VFixedAssetProfitLossDetailFrame1.Name = "VFixedAssetProfitLossDetailFrame1";
		this.VFixedAssetProfitLossDetailFrame1.Size = new System.Drawing.Size(884, 589);
		this.VFixedAssetProfitLossDetailFrame1.TabIndex = 0;
		// 
		// TVFixedAssetProfitLossForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(892, 667);
		this.ID = "VFixedAssetProfitLossForm";
		this.Location = new System.Drawing.Point(0, 0);
		this.Name = "TVFixedAssetProfitLossForm";
		this.Text = "VFixedAssetProfitLossForm";
		this.VPageControlWithoutTabs1.ResumeLayout(false);
		this.ListTabSheet.ResumeLayout(false);
		this.DetailTabSheet.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
  /// <summary>
  /// When disposing is true, the component container is disposed first, and the finally block still
  /// runs base.Dispose(true) if that throws. When it is false, only the base class is called.
  /// </summary>
  [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cppDisposing)
  {
    if(cppDisposing) {
      try {
        this.DisposeComponents();
      }
      finally {
        base.Dispose(true);
      }
    }
    else
      base.Dispose(false);
  }
}
}
namespace VFixedAssetReport
{


  using System.Drawing;


  using System.Windows.Forms;

  using System.ComponentModel;

  using VarCom10;
  using ForwardSoftware.Windows.Forms;
/// <summary>
/// Quantity report window, built like the profit and loss window but with 406 x 258 pages. It sets
/// no ClientSize, so the form keeps the size the base class gives it.
/// </summary>
public class TVFixedAssetQuantityForm : VFixedAssetReport.TVFixedAssetReportForm, ITVFixedAssetReportForm {
  protected internal System.Windows.Forms.ImageList imageList1;
  public VFixedAssetReport.TVFixedAssetQuantityDetailFrame VFixedAssetQuantityDetailFrame1;
  private VarCom10.SharedImageList1 sharedImageList11;
  private System.ComponentModel.IContainer components;
  protected internal System.Windows.Forms.ImageList BaseImageListSmall;
  public TVFixedAssetQuantityForm() : base()
  {
    bool isFullyInitialized = false;
    try {
      this.InitializeComponent();

      isFullyInitialized = true;
    }
    finally {
      if(!isFullyInitialized)
        base.Dispose(true);
    }
  }

  /// <summary>
  /// Same order as the other windows: base setup first, then the print service action is shown.
  /// </summary>
  public override void Initialize() {
    base.Initialize();
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    // Returns the Quantity kind, hiding Object.GetType only for references typed as this class.
    return AssetAccountingWrapper.FixedAssetReportEnum.Quantity;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    // A new detail state around the quantity frame on every call.
    return new FixedAssetQuantityDetailState(this.VFixedAssetQuantityDetailFrame1, aController, theListState);
  }

	#region Windows Form Designer generated code
  void DisposeComponents() {
    if(components != null) {
      components.Dispose();
    }
  }

void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		this.VFixedAssetQuantityDetailFrame1 = new VFixedAssetReport.TVFixedAssetQuantityDetailFrame();
		this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
		this.VPageControlWithoutTabs1.SuspendLayout();
		this.ListTabSheet.SuspendLayout();
		this.DetailTabSheet.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
		this.SuspendLayout();
		// 
		// ListTabSheet
		// 
		this.ActionList1.SetAction(this.ListTabSheet, null);
		this.ListTabSheet.Size = new System.Drawing.Size(406, 258);
		// 
		// VFixedAssetReportListFrame1
		// 
		this.VFixedAssetReportListFrame1.Size = new System.Drawing.Size(406, 258);
		// 
		// DetailTabSheet
		// 
		this.ActionList1.SetAction(this.DetailTabSheet, null);
		this.DetailTabSheet.Controls.Add(this.VFixedAssetQuantityDetailFrame1);
		this.DetailTabSheet.Size = new System.Drawing.Size(406, 258);
		// 
		// VHelpInfo1
		// 
		this.VHelpInfo1.HelpPage = "QuantityReport";
		// 
		// VFixedAssetQuantityDetailFrame1
		// 
		this.VFixedAssetQuantityDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.VFixedAssetQuantityDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.VFixedAssetQuantityDetailFrame1.Location = new System.Drawing.Point(0, 0);
		this.VFixedAssetQuantityDetailFrame1.Name = "VFixedAssetQuantityDetailFrame1";
		this.VFixedAssetQuantityDetailFrame1.Size = new System.Drawing.Size(406, 258);
		this.VFixedAssetQuantityDetailFrame1.TabIndex = 0;
		// 
		// TVFixedAssetQuantityForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ID = "VFixedAssetQuantityForm";
		this.Location = new System.Drawing.Point(0, 0);
		this.Name = "TVFixedAssetQuantityForm";
		this.Text = "VFixedAssetQuantityForm";
		this.VPageControlWithoutTabs1.ResumeLayout(false);
		this.ListTabSheet.ResumeLayout(false);
		this.DetailTabSheet.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
  [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cppDisposing)
  {
    if(cppDisposing) {
      try {
        this.DisposeComponents();
      }
      finally {
        base.Dispose(true);
      }
    }
    else
      base.Dispose(false);
  }
}
}
namespace VFixedAssetReport
{


  using System.Drawing;


  using System.Windows.Forms;

  using System.ComponentModel;

  using VarCom10;
  using ForwardSoftware.Windows.Forms;
/// <summary>
/// Quick change window. It does not override Initialize, so PrintServiceAction keeps whatever
/// visibility the base class gives it.
/// </summary>
public class TVFixedAssetQuickChangeForm : VFixedAssetReport.TVFixedAssetReportForm, ITVFixedAssetReportForm {
  protected internal System.Windows.Forms.ImageList imageList1;
  public VFixedAssetReport.TVFixedAssetQuickChangeDetailFrame VFixedAssetQuickChangeDetailFrame1;
  private VarCom10.SharedImageList1 sharedImageList11;
  private System.ComponentModel.IContainer components;
  protected internal System.Windows.Forms.ImageList BaseImageListSmall;
  public TVFixedAssetQuickChangeForm() : base()
  {
    bool isFullyInitialized = false;
    try {
      this.InitializeComponent();
      // Extra1 is hidden inside the try, before isFullyInitialized is set, so a failure here also
      // disposes the window.
      Extra1.Visible = false;

      isFullyInitialized = true;
    }
    finally {
      if(!isFullyInitialized)
        base.Dispose(true);
    }
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    return AssetAccountingWrapper.FixedAssetReportEnum.QuickChange;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    // Pairs the quick change frame with the controller and list state passed in.
    return new FixedAssetQuickChangeDetailState(this.VFixedAssetQuickChangeDetailFrame1, aController, theListState);
  }

	#region Windows Form Designer generated code
  void DisposeComponents() {
    if(components != null) {
      components.Dispose();
    }
  }

void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		this.VFixedAssetQuickChangeDetailFrame1 = new VFixedAssetReport.TVFixedAssetQuickChangeDetailFrame();
		this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
		this.imageList1 = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
		this.VPageControlWithoutTabs1.SuspendLayout();
		this.ListTabSheet.SuspendLayout();
		this.DetailTabSheet.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
		this.SuspendLayout();
		// 
		// ListTabSheet
		// 
		this.ActionList1.SetAction(this.ListTabSheet, null);
		this.ListTabSheet.Size = new System.Drawing.Size(884, 589);
		// 
		// VFixedAssetReportListFrame1
		// 
		this.VFixedAssetReportListFrame1.Size = new System.Drawing.Size(884, 589);
		// 
		// DetailTabSheet
		// 
		this.ActionList1.SetAction(this.DetailTabSheet, null);
		this.DetailTabSheet.Controls.Add(this.VFixedAssetQuickChangeDetailFrame1);
		this.DetailTabSheet.Size = new System.Drawing.Size(884, 589);
		// 
		// VHelpInfo1
		// 
		this.VHelpInfo1.HelpPage = "QuickChangeFixedAssets";
		// 
		// VFixedAssetQuickChangeDetailFrame1
		// 
		this.VFixedAssetQuickChangeDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.VFixedAssetQuickChangeDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.VFixedAssetQuickChangeDetailFrame1.Location = new System.Drawing.Point(0, 0);
		this.VFixedAssetQuickChangeDetailFrame1.Name = "VFixedAssetQuickChangeDetailFrame1";
		this.VFixedAssetQuickChangeDetailFrame1.Size = new System.Drawing.Size(884, 589);
		this.VFixedAssetQuickChangeDetailFrame1.TabIndex = 0;
		// 
		// TVFixedAssetQuickChangeForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(892, 667);
		this.ID = "VFixedAssetQuickChangeForm";
		this.Location = new System.Drawing.Point(0, 0);
		this.Name = "TVFixedAssetQuickChangeForm";
		this.Text = "VFixedAssetQuickChangeForm";
		this.VPageControlWithoutTabs1.ResumeLayout(false);
		this.ListTabSheet.ResumeLayout(false);
		this.DetailTabSheet.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
  [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cppDisposing)
  {
    if(cppDisposing) {
      try {
        this.DisposeComponents();
      }
      finally {
        base.Dispose(true);
      }
    }
    else
      base.Dispose(false);
  }
}
}
namespace VFixedAssetReport
{


  using System.Drawing;


  using System.Windows.Forms;

  using System.ComponentModel;

  using VarCom10;
  using ForwardSoftware.Windows.Forms;
/// <summary>
/// Asset register window. Like the quick change window, it leaves the print service action as the
/// base class sets it.
/// </summary>
public class TVFixedAssetRegisterForm : VFixedAssetReport.TVFixedAssetReportForm, ITVFixedAssetReportForm {
  protected internal System.Windows.Forms.ImageList imageList1;
  public VFixedAssetReport.TVFixedAssetRegisterDetailFrame VFixedAssetRegisterDetailFrame1;
  private VarCom10.SharedImageList1 sharedImageList11;
  private System.ComponentModel.IContainer components;
  protected internal System.Windows.Forms.ImageList BaseImageListSmall;
  public TVFixedAssetRegisterForm() : base()
  {
    bool isFullyInitialized = false;
    try {
      this.InitializeComponent();

      isFullyInitialized = true;
    }
    finally {
      if(!isFullyInitialized)
        base.Dispose(true);
    }
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    // Returns FARegister; callers that hold the window as a base type get Object.GetType instead.
    return AssetAccountingWrapper.FixedAssetReportEnum.FARegister;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    // A new register detail state around this window's frame on each call.
    return new FixedAssetRegisterDetailState(this.VFixedAssetRegisterDetailFrame1, aController, theListState);
  }

	#region Windows Form Designer generated code
  void DisposeComponents() {
    if(components != null) {
      components.Dispose();
    }
  }

void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		this.VFixedAssetRegisterDetailFrame1 = new VFixedAssetReport.TVFixedAssetRegisterDetailFrame();
		this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
		this.imageList1 = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
		this.VPageControlWithoutTabs1.SuspendLayout();
		this.ListTabSheet.SuspendLayout();
		this.DetailTabSheet.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
		this.SuspendLayout();
		// 
		// ListTabSheet
		// 
		this.ActionList1.SetAction(this.ListTabSheet, null);
		this.ListTabSheet.Size = new System.Drawing.Size(884, 589);
		// 
		// VFixedAssetReportListFrame1
		// 
		this.VFixedAssetReportListFrame1.Size = new System.Drawing.Size(884, 589);
		// 
		// DetailTabSheet
		// 
		this.ActionList1.SetAction(this.DetailTabSheet, null);
		this.DetailTabSheet.Controls.Add(this.VFixedAssetRegisterDetailFrame1);
		this.DetailTabSheet.Size = new System.Drawing.Size(884, 589);
		// 
		// VHelpInfo1
		// 
		this.VHelpInfo1.HelpPage = "AssetRegister";
		// 
		// VFixedAssetRegisterDetailFrame1
		// 
		this.VFixedAssetRegisterDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.VFixedAssetRegisterDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.VFixedAssetRegisterDetailFrame1.Location = new System.Drawing.Point(0, 0);
		this.VFixedAssetRegisterDetailFrame1.Name = "VFixedAssetRegisterDetailFrame1";
		this.VFixedAssetRegisterDetailFrame1.Size = new System.Drawing.Size(884, 589);
		this.VFixedAssetRegisterDetailFrame1.TabIndex = 0;
		// 
		// TVFixedAssetRegisterForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(892, 667);
		this.ID = "VFixedAssetRegisterForm";
		this.Location = new System.Drawing.Point(0, 0);
		this.Name = "TVFixedAssetRegisterForm";
		this.Text = "VFixedAssetRegisterForm";
		this.VPageControlWithoutTabs1.ResumeLayout(false);
		this.ListTabSheet.ResumeLayout(false);
		this.DetailTabSheet.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
  [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cppDisposing)
  {
    if(cppDisposing) {
      try {
        this.DisposeComponents();
      }
      finally {
        base.Dispose(true);
      }
    }
    else
      base.Dispose(false);
  }
}
}
namespace VFixedAssetReport
{


  using System.Drawing;


  using System.Windows.Forms;

  using System.ComponentModel;

  using VarCom10;
  using ForwardSoftware.Windows.Forms;
/// <summary>
/// Special reserve report window. It reuses the analysis detail frame and detail state, and GetType
/// reports FAValuation rather than a kind of its own.
/// </summary>
public class TVFixedAssetSpecialReserveForm : VFixedAssetReport.TVFixedAssetReportForm, ITVFixedAssetReportForm {
  protected internal System.Windows.Forms.ImageList imageList1;
  protected internal System.Windows.Forms.ImageList imageList2;
  /// <summary>
  /// The only analysis frame this window creates, despite the 2 in its name.
  /// </summary>
  public VFixedAssetReport.TVFixedAssetAnalysisDetailFrame VFixedAssetAnalysisDetailFrame2;
  private VarCom10.SharedImageList1 sharedImageList11;
  private System.ComponentModel.IContainer components;
  protected internal System.Windows.Forms.ImageList BaseImageListSmall;
  public TVFixedAssetSpecialReserveForm() : base()
  {
    bool isFullyInitialized = false;
    try {
      this.InitializeComponent();

      isFullyInitialized = true;
    }
    finally {
      if(!isFullyInitialized)
        base.Dispose(true);
    }
  }

  /// <summary>
  /// Shows print after the base setup, as most of these windows do.
  /// </summary>
  public override void Initialize() {
    base.Initialize();
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    return AssetAccountingWrapper.FixedAssetReportEnum.FAValuation;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    // Wraps the analysis frame in an analysis detail state, so this window shares that detail
    // logic.
    return new FixedAssetAnalysisDetailState(this.VFixedAssetAnalysisDetailFrame2, aController, theListState);
  }

	#region Windows Form Designer generated code
  void DisposeComponents() {
    if(components != null) {
      components.Dispose();
    }
  }

/// <summary>
/// The page control and list page are widened to 1074 x 284 and 1066 x 258, and the whole form is
/// sized 1074 x 334 instead of setting ClientSize. The frame's 406 x 258 size gives way to Fill
/// docking, and its form feed label and combo box are moved to fixed points.
/// </summary>
void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		this.VFixedAssetAnalysisDetailFrame2 = new VFixedAssetReport.TVFixedAssetAnalysisDetailFrame();
		this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
		this.VPageControlWithoutTabs1.SuspendLayout();
		this.ListTabSheet.SuspendLayout();
		this.DetailTabSheet.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
		this.SuspendLayout();
		// 
		// ListTabSheet
		// 
		this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(1074, 284);
		this.ActionList1.SetAction(this.ListTabSheet, null);
		this.ListTabSheet.Size = new System.Drawing.Size(1066, 258);
		// 
		// VFixedAssetReportListFrame1
		// 
		this.VFixedAssetReportListFrame1.Size = new System.Drawing.Size(1066, 258);
		// 
		// DetailTabSheet
		// 
		this.ActionList1.SetAction(this.DetailTabSheet, null);
		this.DetailTabSheet.Controls.Add(this.VFixedAssetAnalysisDetailFrame2);
		// 
		// VHelpInfo1
		// 
		this.VHelpInfo1.HelpPage = "SpecialReserveReport";
		// 
		// VFixedAssetAnalysisDetailFrame2
		// 
		this.VFixedAssetAnalysisDetailFrame2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.VFixedAssetAnalysisDetailFrame2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.VFixedAssetAnalysisDetailFrame2.Location = new System.Drawing.Point(0, 0);
		this.VFixedAssetAnalysisDetailFrame2.Name = "VFixedAssetAnalysisDetailFrame2";
		this.VFixedAssetAnalysisDetailFrame2.Size = new System.Drawing.Size(406, 258);
		this.VFixedAssetAnalysisDetailFrame2.TabIndex = 0;
		this.VFixedAssetAnalysisDetailFrame2.FormFeedLabel.Location = new System.Drawing.Point(122, 142);
		this.VFixedAssetAnalysisDetailFrame2.FormFeedComboBox.Location = new System.Drawing.Point(184, 138);
		// 
		// TVFixedAssetSpecialReserveForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ID = "VFixedAssetSpecialReserveForm";
		this.Location = new System.Drawing.Point(0, 0);
		this.Name = "TVFixedAssetSpecialReserveForm";
		this.Size = new System.Drawing.Size(1074, 334);
		this.Text = "VFixedAssetSpecialReserveForm";
		this.VPageControlWithoutTabs1.ResumeLayout(false);
		this.ListTabSheet.ResumeLayout(false);
		this.DetailTabSheet.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
  /// <summary>
  /// Same disposal order as the other designer-built windows: container first, then the base class
  /// in a finally.
  /// </summary>
  [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cppDisposing)
  {
    if(cppDisposing) {
      try {
        this.DisposeComponents();
      }
      finally {
        base.Dispose(true);
      }
    }
    else
      base.Dispose(false);
  }
}
}
namespace VFixedAssetReport
{
  using System.Windows.Forms;

/// <summary>
/// Lays out the windows of the report kinds below as the designer lays out the ones above: the
/// kind's detail frame fills the detail page of a window of 892 x 667.
/// </summary>
internal static class ReportWindowLayout {
  /// <summary>
  /// Repeats the designer settings in code for the windows below: 884 x 589 pages, a Tahoma 8.25
  /// point font and Fill docking for the frame. The frame is returned so the caller can store it in
  /// its field in the same statement.
  /// </summary>
  public static T AddDetailFrame<T>(TVFixedAssetReportForm form, T frame, string frameName, string helpPage, string id) where T : Control {
    form.ListTabSheet.Size = new System.Drawing.Size(884, 589);
    form.VFixedAssetReportListFrame1.Size = new System.Drawing.Size(884, 589);
    form.DetailTabSheet.Size = new System.Drawing.Size(884, 589);
    frame.Dock = DockStyle.Fill;
    frame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    frame.Name = frameName;
    // The frame joins the detail page only after Dock and Font are set. No SuspendLayout wraps
    // these steps, so each size change can trigger its own layout pass.
    form.DetailTabSheet.Controls.Add(frame);
    form.VHelpInfo1.HelpPage = helpPage;
    form.ClientSize = new System.Drawing.Size(892, 667);
    form.ID = id;
    // Name is the id with a leading T, and Text is the id itself. For example,
    // "VFixedAssetDepreciationForm" gives the name "TVFixedAssetDepreciationForm", matching the
    // designer-built windows.
    form.Name = "T" + id;
    form.Text = id;
    return frame;
  }
}

/// <summary>
/// Depreciation report window. It puts its own detail frame into the shared list/detail layout and uses the
/// "DepreciationReport" help page.
/// </summary>
public class TVFixedAssetDepreciationForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  /// <summary>
  /// Assigned from the return value of AddDetailFrame, after the base constructor has created the
  /// pages the frame goes on.
  /// </summary>
  public TVFixedAssetDepreciationDetailFrame VFixedAssetDepreciationDetailFrame1;

  /// <summary>
  /// These windows have no InitializeComponent, component container or Dispose override. The frame
  /// is disposed as a child control of the detail page.
  /// </summary>
  public TVFixedAssetDepreciationForm() : base() {
    VFixedAssetDepreciationDetailFrame1 = ReportWindowLayout.AddDetailFrame(this, new TVFixedAssetDepreciationDetailFrame(), "VFixedAssetDepreciationDetailFrame1", "DepreciationReport", "VFixedAssetDepreciationForm");
  }

  public override void Initialize() {
    // Base setup runs before PrintServiceAction is shown.
    base.Initialize();
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    return AssetAccountingWrapper.FixedAssetReportEnum.Depreciation;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    // A new depreciation detail state around the frame on every call; the frame is set by the
    // constructor, so it is never null here.
    return new FixedAssetDepreciationDetailState(VFixedAssetDepreciationDetailFrame1, aController, theListState);
  }
}

/// <summary>
/// Insurance report window. It puts its own detail frame into the shared list/detail layout and uses the
/// "InsuranceReport" help page.
/// </summary>
public class TVFixedAssetInsuranceForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  public TVFixedAssetInsuranceDetailFrame VFixedAssetInsuranceDetailFrame1;

  public TVFixedAssetInsuranceForm() : base() {
    // Same layout as the depreciation window, with the insurance frame and help page.
    VFixedAssetInsuranceDetailFrame1 = ReportWindowLayout.AddDetailFrame(this, new TVFixedAssetInsuranceDetailFrame(), "VFixedAssetInsuranceDetailFrame1", "InsuranceReport", "VFixedAssetInsuranceForm");
  }

  public override void Initialize() {
    base.Initialize();
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    // Returns Insurance only for references typed as this class.
    return AssetAccountingWrapper.FixedAssetReportEnum.Insurance;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    return new FixedAssetInsuranceDetailState(VFixedAssetInsuranceDetailFrame1, aController, theListState);
  }
}

/// <summary>
/// Inventory list window. It puts its own detail frame into the shared list/detail layout and uses the
/// "InventoryList" help page.
/// </summary>
public class TVFixedAssetInventoryForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  public TVFixedAssetInventoryDetailFrame VFixedAssetInventoryDetailFrame1;

  public TVFixedAssetInventoryForm() : base() {
    // Inventory frame laid out by the shared helper; Name becomes TVFixedAssetInventoryForm.
    VFixedAssetInventoryDetailFrame1 = ReportWindowLayout.AddDetailFrame(this, new TVFixedAssetInventoryDetailFrame(), "VFixedAssetInventoryDetailFrame1", "InventoryList", "VFixedAssetInventoryForm");
  }

  public override void Initialize() {
    base.Initialize();
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    return AssetAccountingWrapper.FixedAssetReportEnum.Inventory;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    // Binds the inventory frame to the given controller and list state.
    return new FixedAssetInventoryDetailState(VFixedAssetInventoryDetailFrame1, aController, theListState);
  }
}

/// <summary>
/// Depreciation preview window. It puts its own detail frame into the shared list/detail layout and uses the
/// "DepreciationPreview" help page.
/// </summary>
public class TVFixedAssetPreviewForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  public TVFixedAssetPreviewDetailFrame VFixedAssetPreviewDetailFrame1;

  public TVFixedAssetPreviewForm() : base() {
    // Preview frame laid out by the shared helper, with the DepreciationPreview help page.
    VFixedAssetPreviewDetailFrame1 = ReportWindowLayout.AddDetailFrame(this, new TVFixedAssetPreviewDetailFrame(), "VFixedAssetPreviewDetailFrame1", "DepreciationPreview", "VFixedAssetPreviewForm");
  }

  public override void Initialize() {
    base.Initialize();
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    return AssetAccountingWrapper.FixedAssetReportEnum.Preview;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    // A fresh preview detail state on each call.
    return new FixedAssetPreviewDetailState(VFixedAssetPreviewDetailFrame1, aController, theListState);
  }
}

/// <summary>
/// Copy of asset data window. It puts its own detail frame into the shared list/detail layout and uses the
/// "CopyAssetData" help page.
/// </summary>
public class TVFixedAssetCopyDataForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  public TVFixedAssetCopyDataDetailFrame VFixedAssetCopyDataDetailFrame1;

  public TVFixedAssetCopyDataForm() : base() {
    // The frame is added first; Extra1 is hidden afterwards, once the base constructor has built
    // it.
    VFixedAssetCopyDataDetailFrame1 = ReportWindowLayout.AddDetailFrame(this, new TVFixedAssetCopyDataDetailFrame(), "VFixedAssetCopyDataDetailFrame1", "CopyAssetData", "VFixedAssetCopyDataForm");
    // A batch run, as the transfer and the quick change: no Extra menu.
    Extra1.Visible = false;
  }

  public override void Initialize() {
    base.Initialize();
    // Print is shown even though this window hides Extra1.
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    return AssetAccountingWrapper.FixedAssetReportEnum.CopyData;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    // Binds the copy-data frame to the given controller and list state.
    return new FixedAssetCopyDataDetailState(VFixedAssetCopyDataDetailFrame1, aController, theListState);
  }
}

}
