using System;
using MiniShooting3.Game.Data;

namespace MiniShooting3.Game.State
{
    static class StageListEx
    {
        public static StageListAttribute GetAtt(this StageList ex)
        {
            // Indexes by the enum's numeric value, so StageList members must run 0, 1, 2… in
            // declaration order to line up with the loaded attribute array.
            return ary[(int)ex];
        }
        static readonly StageListAttribute[] ary = AttributeLoader.FromEnumAll<StageList, StageListAttribute>();
    }

    sealed class StageListAttribute : Attribute, IDataSerializeTarget
    {
        public readonly StagePlayChecker Checker;

        public bool IsClear;

        public StageListAttribute(Type playCheckType)
        {
            // The given type needs a public parameterless constructor and must derive from
            // StagePlayChecker, or the cast fails.
            this.Checker = (StagePlayChecker)Activator.CreateInstance(playCheckType);
            this.Reset();
        }

        public bool IsCheckPlayArea
        {
            get { return this.Checker.IsPlayCheck; }
        }

        public void Reset()
        {
            this.IsClear = false;
        }

        public void Serialize(IDataSerializer data)
        {
            // Only the cleared flag is saved; the checker is rebuilt from the attribute.
            data.Serialize(ref this.IsClear);
        }
    }
}
