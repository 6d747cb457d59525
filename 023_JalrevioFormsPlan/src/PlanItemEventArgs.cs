namespace Jalrevio.Forms.Plan
{
  using System;

  /// <summary>
  /// 평면도에 항목이 추가/제거됐을 때, 항목을 찾을 수 없을 때 사용.(찾을 수 없을 때는 ItemCollection이 비어있음.)
  /// </summary>
  public sealed class PlanItemEventArgs : EventArgs
  {
    #region 생성자/소멸자
    /// <summary>
    /// Wraps a single item in an array, so handlers always read Items.
    /// </summary>
    public PlanItemEventArgs(ItemBase item)
      : this(new ItemBase[] { item })
    {
    }

    public PlanItemEventArgs(ItemBase[] items)
    {
      this._items = items;
    }
    #endregion

    #region 속성
    public ItemBase[] Items
    {
      get { return this._items; }
    }
    #endregion

    private readonly ItemBase[] _items;
  }
}
