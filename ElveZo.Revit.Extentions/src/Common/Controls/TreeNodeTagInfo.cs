/*
 * Bundles a category id, type id, optional family id and preview bitmap into one mutable object,
 * with every value readable and replaceable through a property.
 */
using Autodesk.Revit.DB;
  using System.Drawing;

namespace ElveZo.Revit.Extentions.Common.Controls
{
  public class TreeNodeTagInfo
  {
    private ElementId _categoryId;
    private Bitmap _previewImage;
    /// <summary>
    /// Set separately from PreviewImage: assigning or clearing the bitmap never changes this flag,
    /// which starts false.
    /// </summary>
    public bool NoImage { get; set; } = false;
    private ElementId _typeId;
    private ElementId _familyId;

    
    /// <summary>
    /// This overload leaves FamilyId null, so readers of FamilyId need to allow for that.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
    {
      _categoryId = catId;
      _typeId = typeId;
      _previewImage = image;
    }
    
    public TreeNodeTagInfo(ElementId catId,ElementId famId, ElementId typeId, Bitmap image)
    {
      _categoryId = catId;
      _typeId = typeId;
      _familyId = famId;
      _previewImage = image;
    }

    public ElementId TypeId { get => _typeId;
      set => _typeId = value; }

    public ElementId FamilyId
    {
      get => _familyId;
      set => _familyId = value;
    }

    public Bitmap PreviewImage
    {
      get => _previewImage;
      set => _previewImage = value;
    }

    public ElementId CategoryId
    {
      get => _categoryId;
      set => _categoryId = value;
    }
  }
}
