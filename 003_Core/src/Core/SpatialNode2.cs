/*
 * A tree node with Parent and Sibling links, a flag set, an item list, a width, a height and
 * bounds. Both constructors produce the same starting state: no links, Flags built from
 * ParticleKind.ate, an empty Items list, Width and Height from Defaults.bch, and Bounds from
 * AxisAlignedBox.cce. They differ only in whether Source is set.
 */
namespace Core
{
   internal sealed class SpatialNode2
   {
      public SpatialSource Source;
      public SpatialNode2 Parent;
      public SpatialNode2 Sibling;
      public FlagSet Flags;
      public ItemList<SpatialItem> Items;
      public float Width;
      public float Height;
      public AxisAlignedBox Bounds;

      public SpatialNode2()
      {
         Source = null;
         Parent = Sibling = null;
         Flags = new FlagSet(ParticleKind.ate);
         Items = new ItemList<SpatialItem>();
         Width = Height = Defaults.bch;
         Bounds = AxisAlignedBox.cce();
      }

      public SpatialNode2(SpatialSource source)
      {
         this.Source = source;
         Parent = Sibling = null;
         Flags = new FlagSet(ParticleKind.ate);
         Items = new ItemList<SpatialItem>();
         Width = Height = Defaults.bch;
         Bounds = AxisAlignedBox.cce();
      }
   }
}
