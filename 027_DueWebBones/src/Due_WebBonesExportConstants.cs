/*
 * Declares integer codes for export actions (create or update, delete, warehouse stock update) and
 * for the kinds of export target. These include barcodes, categories, variants, extended info and
 * web users.
 */
using System;

namespace Due.WebBones {
  public static class Due_WebBonesExportActions {
    public const Int32 CreateOrUpdate = 1;
    public const Int32 Delete = 2;
    public const Int32 UpdateWarehouseStock = 3;
  }

  public static class Due_WebBonesExportTargets {
    public const Int32 Barcode = 1;
    public const Int32 Category = 2;
    public const Int32 SubCategory = 3;
    public const Int32 Variant = 4;
    public const Int32 ExtendedInfo = 5;
    public const Int32 ExtendedInfoPredefinedValue = 6;
    public const Int32 ExtendedInfoGroup = 7;
    public const Int32 WebUser = 8;
  }
}
