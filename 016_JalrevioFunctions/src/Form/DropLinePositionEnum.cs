/*
 * Bit flags for drop positions around a tree node; All combines the other three.
 */
using System;
using Infragistics.Win.UltraWinTree;

namespace Jalrevio.Functions.Form
  {
  [Flags]
  public enum DropLinePositionEnum
    {
    None=0x0,
    OnNode=0x1,
    AboveNode=0x2,
    BelowNode=0x4,
    All=0x7
    }
  }
