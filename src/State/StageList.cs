/*
 * Ties each of the 100 play areas to a play-check object and a per-area clear flag that can be
 * saved and restored. Each enum member carries an attribute naming a nested StagePlayChecker type,
 * and building that attribute creates one instance of the type. StageListEx loads the attributes
 * into a static array once, and GetAtt then looks up a member's attribute by its numeric value.
 * Game code should reach the checker, IsPlayCheck and IsClear through GetAtt, so that every read
 * and write lands on the same cached attribute object.
 */
using System;
using MiniShooting3.Game.Data;

namespace MiniShooting3.Game.State
{
    /// <summary>
    /// Areas in play order; each value is its index, and the stage file of AreaN is level(N+1).dat.
    /// </summary>
    enum StageList
    {
        /// <summary>
        /// Each member names the StagePlayChecker nested type with its own number, so Area0 uses
        /// StagePlayChecker.Area0. The type must derive from StagePlayChecker and have a public
        /// parameterless constructor, or building the attribute fails.
        /// </summary>
        [StageListAttribute(typeof(StagePlayChecker.Area0))]
        Area0,
        [StageListAttribute(typeof(StagePlayChecker.Area1))]
        Area1,
        [StageListAttribute(typeof(StagePlayChecker.Area2))]
        Area2,
        [StageListAttribute(typeof(StagePlayChecker.Area3))]
        Area3,
        [StageListAttribute(typeof(StagePlayChecker.Area4))]
        Area4,
        [StageListAttribute(typeof(StagePlayChecker.Area5))]
        Area5,
        [StageListAttribute(typeof(StagePlayChecker.Area6))]
        Area6,
        [StageListAttribute(typeof(StagePlayChecker.Area7))]
        Area7,
        [StageListAttribute(typeof(StagePlayChecker.Area8))]
        Area8,
        [StageListAttribute(typeof(StagePlayChecker.Area9))]
        Area9,
        [StageListAttribute(typeof(StagePlayChecker.Area10))]
        Area10,
        [StageListAttribute(typeof(StagePlayChecker.Area11))]
        Area11,
        [StageListAttribute(typeof(StagePlayChecker.Area12))]
        Area12,
        [StageListAttribute(typeof(StagePlayChecker.Area13))]
        Area13,
        [StageListAttribute(typeof(StagePlayChecker.Area14))]
        Area14,
        [StageListAttribute(typeof(StagePlayChecker.Area15))]
        Area15,
        [StageListAttribute(typeof(StagePlayChecker.Area16))]
        Area16,
        [StageListAttribute(typeof(StagePlayChecker.Area17))]
        Area17,
        [StageListAttribute(typeof(StagePlayChecker.Area18))]
        Area18,
        [StageListAttribute(typeof(StagePlayChecker.Area19))]
        Area19,
        [StageListAttribute(typeof(StagePlayChecker.Area20))]
        Area20,
        [StageListAttribute(typeof(StagePlayChecker.Area21))]
        Area21,
        [StageListAttribute(typeof(StagePlayChecker.Area22))]
        Area22,
        [StageListAttribute(typeof(StagePlayChecker.Area23))]
        Area23,
        [StageListAttribute(typeof(StagePlayChecker.Area24))]
        Area24,
        [StageListAttribute(typeof(StagePlayChecker.Area25))]
        Area25,
        [StageListAttribute(typeof(StagePlayChecker.Area26))]
        Area26,
        [StageListAttribute(typeof(StagePlayChecker.Area27))]
        Area27,
        [StageListAttribute(typeof(StagePlayChecker.Area28))]
        Area28,
        [StageListAttribute(typeof(StagePlayChecker.Area29))]
        Area29,
        [StageListAttribute(typeof(StagePlayChecker.Area30))]
        Area30,
        [StageListAttribute(typeof(StagePlayChecker.Area31))]
        Area31,
        [StageListAttribute(typeof(StagePlayChecker.Area32))]
        Area32,
        [StageListAttribute(typeof(StagePlayChecker.Area33))]
        Area33,
        [StageListAttribute(typeof(StagePlayChecker.Area34))]
        Area34,
        [StageListAttribute(typeof(StagePlayChecker.Area35))]
        Area35,
        [StageListAttribute(typeof(StagePlayChecker.Area36))]
        Area36,
        [StageListAttribute(typeof(StagePlayChecker.Area37))]
        Area37,
        [StageListAttribute(typeof(StagePlayChecker.Area38))]
        Area38,
        [StageListAttribute(typeof(StagePlayChecker.Area39))]
        Area39,
        [StageListAttribute(typeof(StagePlayChecker.Area40))]
        Area40,
        [StageListAttribute(typeof(StagePlayChecker.Area41))]
        Area41,
        [StageListAttribute(typeof(StagePlayChecker.Area42))]
        Area42,
        [StageListAttribute(typeof(StagePlayChecker.Area43))]
        Area43,
        [StageListAttribute(typeof(StagePlayChecker.Area44))]
        Area44,
        [StageListAttribute(typeof(StagePlayChecker.Area45))]
        Area45,
        [StageListAttribute(typeof(StagePlayChecker.Area46))]
        Area46,
        [StageListAttribute(typeof(StagePlayChecker.Area47))]
        Area47,
        [StageListAttribute(typeof(StagePlayChecker.Area48))]
        Area48,
        [StageListAttribute(typeof(StagePlayChecker.Area49))]
        Area49,
        [StageListAttribute(typeof(StagePlayChecker.Area50))]
        Area50,
        [StageListAttribute(typeof(StagePlayChecker.Area51))]
        Area51,
        [StageListAttribute(typeof(StagePlayChecker.Area52))]
        Area52,
        [StageListAttribute(typeof(StagePlayChecker.Area53))]
        Area53,
        [StageListAttribute(typeof(StagePlayChecker.Area54))]
        Area54,
        [StageListAttribute(typeof(StagePlayChecker.Area55))]
        Area55,
        [StageListAttribute(typeof(StagePlayChecker.Area56))]
        Area56,
        [StageListAttribute(typeof(StagePlayChecker.Area57))]
        Area57,
        [StageListAttribute(typeof(StagePlayChecker.Area58))]
        Area58,
        [StageListAttribute(typeof(StagePlayChecker.Area59))]
        Area59,
        [StageListAttribute(typeof(StagePlayChecker.Area60))]
        Area60,
        [StageListAttribute(typeof(StagePlayChecker.Area61))]
        Area61,
        [StageListAttribute(typeof(StagePlayChecker.Area62))]
        Area62,
        [StageListAttribute(typeof(StagePlayChecker.Area63))]
        Area63,
        [StageListAttribute(typeof(StagePlayChecker.Area64))]
        Area64,
        [StageListAttribute(typeof(StagePlayChecker.Area65))]
        Area65,
        [StageListAttribute(typeof(StagePlayChecker.Area66))]
        Area66,
        [StageListAttribute(typeof(StagePlayChecker.Area67))]
        Area67,
        [StageListAttribute(typeof(StagePlayChecker.Area68))]
        Area68,
        [StageListAttribute(typeof(StagePlayChecker.Area69))]
        Area69,
        [StageListAttribute(typeof(StagePlayChecker.Area70))]
        Area70,
        [StageListAttribute(typeof(StagePlayChecker.Area71))]
        Area71,
        [StageListAttribute(typeof(StagePlayChecker.Area72))]
        Area72,
        [StageListAttribute(typeof(StagePlayChecker.Area73))]
        Area73,
        [StageListAttribute(typeof(StagePlayChecker.Area74))]
        Area74,
        [StageListAttribute(typeof(StagePlayChecker.Area75))]
        Area75,
        [StageListAttribute(typeof(StagePlayChecker.Area76))]
        Area76,
        [StageListAttribute(typeof(StagePlayChecker.Area77))]
        Area77,
        [StageListAttribute(typeof(StagePlayChecker.Area78))]
        Area78,
        [StageListAttribute(typeof(StagePlayChecker.Area79))]
        Area79,
        [StageListAttribute(typeof(StagePlayChecker.Area80))]
        Area80,
        [StageListAttribute(typeof(StagePlayChecker.Area81))]
        Area81,
        [StageListAttribute(typeof(StagePlayChecker.Area82))]
        Area82,
        [StageListAttribute(typeof(StagePlayChecker.Area83))]
        Area83,
        [StageListAttribute(typeof(StagePlayChecker.Area84))]
        Area84,
        [StageListAttribute(typeof(StagePlayChecker.Area85))]
        Area85,
        [StageListAttribute(typeof(StagePlayChecker.Area86))]
        Area86,
        [StageListAttribute(typeof(StagePlayChecker.Area87))]
        Area87,
        [StageListAttribute(typeof(StagePlayChecker.Area88))]
        Area88,
        [StageListAttribute(typeof(StagePlayChecker.Area89))]
        Area89,
        [StageListAttribute(typeof(StagePlayChecker.Area90))]
        Area90,
        [StageListAttribute(typeof(StagePlayChecker.Area91))]
        Area91,
        [StageListAttribute(typeof(StagePlayChecker.Area92))]
        Area92,
        [StageListAttribute(typeof(StagePlayChecker.Area93))]
        Area93,
        [StageListAttribute(typeof(StagePlayChecker.Area94))]
        Area94,
        [StageListAttribute(typeof(StagePlayChecker.Area95))]
        Area95,
        [StageListAttribute(typeof(StagePlayChecker.Area96))]
        Area96,
        [StageListAttribute(typeof(StagePlayChecker.Area97))]
        Area97,
        [StageListAttribute(typeof(StagePlayChecker.Area98))]
        Area98,
        /// <summary>
        /// The values are implicit, running from 0 for Area0 to 99 for Area99 with no gaps. GetAtt
        /// depends on this, because it uses the value directly as an array index.
        /// </summary>
        [StageListAttribute(typeof(StagePlayChecker.Area99))]
        Area99
    }

    /// <summary>
    /// Holds the only cached attribute instance for each area. In .NET, reading custom attributes
    /// through reflection builds new objects on every call, so an IsClear flag set on such a copy
    /// would never reach GetAtt.
    /// </summary>
    static class StageListEx
    {
        /// <summary>
        /// Indexes the cached array directly, so StageList.Area5 returns ary[5]. A value cast from
        /// an int outside the array's bounds, such as (StageList)100, throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static StageListAttribute GetAtt(this StageList ex)
        {
            return ary[(int)ex];
        }
        /// <summary>
        /// The array is filled once, before its first use, and then lives for the rest of the
        /// process. That means any IsClear changes last until Reset is called or saved data is
        /// loaded over them.
        /// </summary>
        static readonly StageListAttribute[] ary = AttributeLoader.FromEnumAll<StageList, StageListAttribute>();
    }

    /// <summary>
    /// Works as both the enum's metadata and the mutable save state for one area. The ids each
    /// supply an IDataSerializer, so one Serialize method covers the save data.
    /// </summary>
    sealed class StageListAttribute : Attribute, IDataSerializeTarget
    {
        /// <summary>
        /// Created once in the constructor and never replaced afterwards.
        /// </summary>
        public readonly StagePlayChecker Checker;

        /// <summary>
        /// A mutable public field, because Serialize must pass it by ref.
        /// </summary>
        public bool IsClear;

        public StageListAttribute(Type playCheckType)
        {
            // The cast throws InvalidCastException if the type is not a StagePlayChecker.
            // Activator throws if the type has no public parameterless constructor, and that error
            // comes out of the first access to the cached array.
            this.Checker = (StagePlayChecker)Activator.CreateInstance(playCheckType);
            // Starts every area as not cleared.
            this.Reset();
        }

        /// <summary>
        /// Passes through the checker's own flag without caching it, so each read reflects the
        /// checker's current answer.
        /// </summary>
        public bool IsCheckPlayArea
        {
            get { return this.Checker.IsPlayCheck; }
        }

        /// <summary>
        /// Clears only the flag. The checker instance is readonly and is kept as it is.
        /// </summary>
        public void Reset()
        {
            this.IsClear = false;
        }

        /// <summary>
        /// Passes the field by ref, so the serializer can read or assign it in place. Only IsClear
        /// goes into the data, and the checker's state is never saved.
        /// </summary>
        public void Serialize(IDataSerializer data)
        {
            data.Serialize(ref this.IsClear);
        }
    }
}
