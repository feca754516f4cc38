namespace VFixedAssetReport
{
  using System.Windows.Forms;

/// <summary>
/// Depreciation report window on its own detail frame, with the "DepreciationReport" help page.
/// </summary>
public class TVFixedAssetDepreciationForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  public TVFixedAssetDepreciationDetailFrame VFixedAssetDepreciationDetailFrame1;

  public TVFixedAssetDepreciationForm() : base() {
    VFixedAssetDepreciationDetailFrame1 = new TVFixedAssetDepreciationDetailFrame();
    VFixedAssetDepreciationDetailFrame1.Dock = DockStyle.Fill;
    VFixedAssetDepreciationDetailFrame1.Name = "VFixedAssetDepreciationDetailFrame1";
    DetailTabSheet.Controls.Add(VFixedAssetDepreciationDetailFrame1);
    VHelpInfo1.HelpPage = "DepreciationReport";
    ID = "VFixedAssetDepreciationForm";
    Name = "TVFixedAssetDepreciationForm";
    Text = "VFixedAssetDepreciationForm";
  }

  public override void Initialize() {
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
    return new FixedAssetDepreciationDetailState(VFixedAssetDepreciationDetailFrame1, aController, theListState);
  }
}

/// <summary>
/// Insurance report window on its own detail frame, with the "InsuranceReport" help page.
/// </summary>
public class TVFixedAssetInsuranceForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  public TVFixedAssetInsuranceDetailFrame VFixedAssetInsuranceDetailFrame1;

  public TVFixedAssetInsuranceForm() : base() {
    VFixedAssetInsuranceDetailFrame1 = new TVFixedAssetInsuranceDetailFrame();
    VFixedAssetInsuranceDetailFrame1.Dock = DockStyle.Fill;
    VFixedAssetInsuranceDetailFrame1.Name = "VFixedAssetInsuranceDetailFrame1";
    DetailTabSheet.Controls.Add(VFixedAssetInsuranceDetailFrame1);
    VHelpInfo1.HelpPage = "InsuranceReport";
    ID = "VFixedAssetInsuranceForm";
    Name = "TVFixedAssetInsuranceForm";
    Text = "VFixedAssetInsuranceForm";
  }

  public override void Initialize() {
    base.Initialize();
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    return AssetAccountingWrapper.FixedAssetReportEnum.Insurance;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    return new FixedAssetInsuranceDetailState(VFixedAssetInsuranceDetailFrame1, aController, theListState);
  }
}

/// <summary>
/// Inventory report window on its own detail frame, with the "InventoryList" help page.
/// </summary>
public class TVFixedAssetInventoryForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  public TVFixedAssetInventoryDetailFrame VFixedAssetInventoryDetailFrame1;

  public TVFixedAssetInventoryForm() : base() {
    VFixedAssetInventoryDetailFrame1 = new TVFixedAssetInventoryDetailFrame();
    VFixedAssetInventoryDetailFrame1.Dock = DockStyle.Fill;
    VFixedAssetInventoryDetailFrame1.Name = "VFixedAssetInventoryDetailFrame1";
    DetailTabSheet.Controls.Add(VFixedAssetInventoryDetailFrame1);
    VHelpInfo1.HelpPage = "InventoryList";
    ID = "VFixedAssetInventoryForm";
    Name = "TVFixedAssetInventoryForm";
    Text = "VFixedAssetInventoryForm";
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
    return new FixedAssetInventoryDetailState(VFixedAssetInventoryDetailFrame1, aController, theListState);
  }
}

/// <summary>
/// Preview report window on its own detail frame, with the "DepreciationPreview" help page.
/// </summary>
public class TVFixedAssetPreviewForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  public TVFixedAssetPreviewDetailFrame VFixedAssetPreviewDetailFrame1;

  public TVFixedAssetPreviewForm() : base() {
    VFixedAssetPreviewDetailFrame1 = new TVFixedAssetPreviewDetailFrame();
    VFixedAssetPreviewDetailFrame1.Dock = DockStyle.Fill;
    VFixedAssetPreviewDetailFrame1.Name = "VFixedAssetPreviewDetailFrame1";
    DetailTabSheet.Controls.Add(VFixedAssetPreviewDetailFrame1);
    VHelpInfo1.HelpPage = "DepreciationPreview";
    ID = "VFixedAssetPreviewForm";
    Name = "TVFixedAssetPreviewForm";
    Text = "VFixedAssetPreviewForm";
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
    return new FixedAssetPreviewDetailState(VFixedAssetPreviewDetailFrame1, aController, theListState);
  }
}

/// <summary>
/// CopyData report window on its own detail frame, with the "CopyAssetData" help page.
/// </summary>
public class TVFixedAssetCopyDataForm : TVFixedAssetReportForm, ITVFixedAssetReportForm {
  public TVFixedAssetCopyDataDetailFrame VFixedAssetCopyDataDetailFrame1;

  public TVFixedAssetCopyDataForm() : base() {
    VFixedAssetCopyDataDetailFrame1 = new TVFixedAssetCopyDataDetailFrame();
    VFixedAssetCopyDataDetailFrame1.Dock = DockStyle.Fill;
    VFixedAssetCopyDataDetailFrame1.Name = "VFixedAssetCopyDataDetailFrame1";
    DetailTabSheet.Controls.Add(VFixedAssetCopyDataDetailFrame1);
    VHelpInfo1.HelpPage = "CopyAssetData";
    ID = "VFixedAssetCopyDataForm";
    Name = "TVFixedAssetCopyDataForm";
    Text = "VFixedAssetCopyDataForm";
  }

  public override void Initialize() {
    base.Initialize();
    PrintServiceAction.Visible = true;
  }

  /// <summary>
  /// The report kind of this window.
  /// </summary>
  public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
    return AssetAccountingWrapper.FixedAssetReportEnum.CopyData;
  }

  public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController aController, FixedAssetReportListState theListState) {
    return new FixedAssetCopyDataDetailState(VFixedAssetCopyDataDetailFrame1, aController, theListState);
  }
}

}
