namespace Jalrevio.Forms.Plan
{
  using System.Collections.Generic;

  /// <summary>
  /// The items of a plan under their Key, in drawing order (first drawn first, last on top).
  /// Owned by a canvas, it puts added items on the canvas area and reports additions and removals
  /// through the canvas events; a free collection (as the data layer returns) only holds them.
  /// </summary>
  public sealed class PlanItemsCollection : Dictionary<string, ItemBase>
  {
    private readonly List<ItemBase> _order = new List<ItemBase>();
    private readonly PlanCanvas _owner;
    private int _drawingKeySeed;

    public PlanItemsCollection()
    {
    }

    internal PlanItemsCollection(PlanCanvas owner)
    {
      this._owner = owner;
    }

    /// <summary>The items in drawing order (a copy, so the collection may change while it is read).</summary>
    public new IEnumerable<ItemBase> Values
    {
      get { return this._order.ToArray(); }
    }

    /// <summary>The items from the topmost down.</summary>
    public IEnumerable<ItemBase> ReverseValues
    {
      get
      {
        ItemBase[] items = this._order.ToArray();
        System.Array.Reverse(items);
        return items;
      }
    }

    /// <summary>
    /// Adds an item on top. A drawing without a key gets a new one; an item whose key is already
    /// here replaces the one holding it.
    /// </summary>
    public void Add(ItemBase item)
    {
      if (item is DrawingItemBase && string.IsNullOrEmpty(item.Key))
      {
        string key;
        do
          key = "DRAW" + (++this._drawingKeySeed).ToString();
        while (this.ContainsKey(key));
        item.Key = key;
      }

      ItemBase held;
      if (this.TryGetValue(item.Key, out held))
        this.Remove(held);

      base.Add(item.Key, item);
      this._order.Add(item);

      if (this._owner != null)
        this._owner.OnItemAdded(item);
    }

    public bool Remove(ItemBase item)
    {
      if (!this._order.Remove(item))
        return false;
      base.Remove(item.Key);

      if (this._owner != null)
        this._owner.OnItemRemoved(item);
      return true;
    }

    public new void Clear()
    {
      foreach (ItemBase item in this._order.ToArray())
        this.Remove(item);
    }

    public int IndexOf(ItemBase item)
    {
      return this._order.IndexOf(item);
    }
  }

  /// <summary>
  /// The selected items of a canvas: adding marks an item Selected, removing or clearing unmarks it.
  /// </summary>
  public sealed class SelectedPlanItemsCollection : List<ItemBase>
  {
    public new void Add(ItemBase item)
    {
      if (item == null || this.Contains(item))
        return;
      base.Add(item);
      item.Selected = true;
    }

    public new bool Remove(ItemBase item)
    {
      if (!base.Remove(item))
        return false;
      item.Selected = false;
      return true;
    }

    public new void Clear()
    {
      foreach (ItemBase item in this.ToArray())
        this.Remove(item);
    }
  }
}
