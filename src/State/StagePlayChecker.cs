/*
 * Decides, area by area, whether an area may be played, as a chain. Area0 is always open. Every
 * other AreaN returns the IsClear flag of StageList member AreaN-1, fetched through
 * StageListEx.GetAtt each time the property is read. Unlocking therefore follows clears directly,
 * with no cached state. The base class's private constructor leaves only these nested classes able
 * to derive from it, since nested types can reach private members of their container. There are
 * one hundred checkers, Area0 through Area99, each a sealed class with no fields.
 */
namespace MiniShooting3.Game.State
{
    #region ステージ毎のプレイチェッカー
    /// <summary>
    /// あるステージのプレイ可能性をチェックするスーパークラスです。
    /// </summary>
    abstract class StagePlayChecker
    {
        /// <summary>
        /// True when the area may be entered. Implementations read the current clear state rather
        /// than storing it, so the answer can change between calls.
        /// </summary>
        public abstract bool IsPlayCheck { get; }

        /// <summary> 外部から派生させる型ではないので private </summary>
        private StagePlayChecker() { }

        /// <summary>
        /// The only unconditional gate in the chain. Every later gate needs an earlier clear, so
        /// this one is where unlocking starts.
        /// </summary>
        public sealed class Area0 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return true; }
            }
        }

        /// <summary>
        /// First link in the chain. Each gate looks only one step back, so clearing Area0 opens
        /// Area1 but not Area2.
        /// </summary>
        public sealed class Area1 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area0).IsClear; }
            }
        }

        /// <summary>
        /// Reads Area1's flag only and does not recheck Area0. The chain's order comes from clears
        /// being recorded in order, not from this getter.
        /// </summary>
        public sealed class Area2 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area1).IsClear; }
            }
        }

        /// <summary>
        /// Example: with Area0 through Area2 cleared, areas 0 to 3 report playable and Area4 onward
        /// report false.
        /// </summary>
        public sealed class Area3 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area2).IsClear; }
            }
        }

        /// <summary>
        /// With Area0 through Area3 cleared, this is the newest open area. Area5 stays closed until
        /// this one is cleared.
        /// </summary>
        public sealed class Area4 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area3).IsClear; }
            }
        }

        /// <summary>
        /// Depends on Area4 alone. If Area4 is marked clear while Area3 is not, this still returns
        /// true.
        /// </summary>
        public sealed class Area5 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area4).IsClear; }
            }
        }

        /// <summary>
        /// Each access makes a fresh GetAtt lookup, so a clear recorded during play shows here the
        /// next time the property is read, with no refresh step.
        /// </summary>
        public sealed class Area6 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area5).IsClear; }
            }
        }

        /// <summary>
        /// Index 7 is slot 7 on page 0 of the select grid: column 1, row 2, at (240,140).
        /// </summary>
        public sealed class Area7 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area6).IsClear; }
            }
        }

        /// <summary>
        /// Slot 8 on page 0, at (240,180), labelled エリア 9.
        /// </summary>
        public sealed class Area8 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area7).IsClear; }
            }
        }

        /// <summary>
        /// Last slot on page 0, at (240,220), labelled エリア 10. It opens once the button above it is
        /// cleared.
        /// </summary>
        public sealed class Area9 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area8).IsClear; }
            }
        }

        /// <summary>
        /// Index 10 = 1 × 10 + 0, so this is the first button on page 1, at (80,60). Its gate
        /// reaches back to the last button on page 0.
        /// </summary>
        public sealed class Area10 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area9).IsClear; }
            }
        }

        /// <summary>
        /// Page 1, slot 1 (x = 0, y = 1), at (80,100). It opens after Area10, the button directly
        /// above it.
        /// </summary>
        public sealed class Area11 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area10).IsClear; }
            }
        }

        /// <summary>
        /// As with every gate past Area0, false here means only that the single preceding area
        /// lacks its clear flag.
        /// </summary>
        public sealed class Area12 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area11).IsClear; }
            }
        }

        public sealed class Area13 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area12).IsClear; }
            }
        }

        /// <summary>
        /// Bottom of the first column on page 1, at (80,220). Area15 continues the chain at the top
        /// of the second column.
        /// </summary>
        public sealed class Area14 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area13).IsClear; }
            }
        }

        /// <summary>
        /// Slot 5 of page 1, at (240,60). It opens after Area14, which ends the first column.
        /// </summary>
        public sealed class Area15 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area14).IsClear; }
            }
        }

        public sealed class Area16 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area15).IsClear; }
            }
        }

        public sealed class Area17 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area16).IsClear; }
            }
        }

        public sealed class Area18 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area17).IsClear; }
            }
        }

        /// <summary>
        /// Labelled エリア 20, because labels add one to the zero-based index. It opens once the
        /// button labelled エリア 19 is cleared.
        /// </summary>
        public sealed class Area19 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area18).IsClear; }
            }
        }

        /// <summary>
        /// Index 20 = 2 × 10 + 0, the first slot of page 2. Its gate reads Area19, the last slot of
        /// page 1.
        /// </summary>
        public sealed class Area20 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area19).IsClear; }
            }
        }

        public sealed class Area21 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area20).IsClear; }
            }
        }

        public sealed class Area22 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area21).IsClear; }
            }
        }

        public sealed class Area23 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area22).IsClear; }
            }
        }

        public sealed class Area24 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area23).IsClear; }
            }
        }

        /// <summary>
        /// Slot 5 of page 2, at (240,60). The class number minus one names the member read, here
        /// Area24.
        /// </summary>
        public sealed class Area25 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area24).IsClear; }
            }
        }

        public sealed class Area26 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area25).IsClear; }
            }
        }

        public sealed class Area27 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area26).IsClear; }
            }
        }

        public sealed class Area28 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area27).IsClear; }
            }
        }

        public sealed class Area29 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area28).IsClear; }
            }
        }

        /// <summary>
        /// Index 30 = 3 × 10 + 0 begins page 3 of the select grid. It is gated by Area29, the last
        /// slot of page 2.
        /// </summary>
        public sealed class Area30 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area29).IsClear; }
            }
        }

        public sealed class Area31 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area30).IsClear; }
            }
        }

        public sealed class Area32 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area31).IsClear; }
            }
        }

        public sealed class Area33 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area32).IsClear; }
            }
        }

        public sealed class Area34 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area33).IsClear; }
            }
        }

        /// <summary>
        /// Slot 5 of page 3, the top of the second column. It opens once Area34 at (80,220) on the
        /// same page is cleared.
        /// </summary>
        public sealed class Area35 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area34).IsClear; }
            }
        }

        public sealed class Area36 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area35).IsClear; }
            }
        }

        public sealed class Area37 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area36).IsClear; }
            }
        }

        public sealed class Area38 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area37).IsClear; }
            }
        }

        public sealed class Area39 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area38).IsClear; }
            }
        }

        /// <summary>
        /// Index 40 = 4 × 10 + 0 begins page 4, the highest page Page keeps before wrapping to 0.
        /// It is gated by Area39 at the end of page 3.
        /// </summary>
        public sealed class Area40 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area39).IsClear; }
            }
        }

        public sealed class Area41 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area40).IsClear; }
            }
        }

        public sealed class Area42 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area41).IsClear; }
            }
        }

        public sealed class Area43 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area42).IsClear; }
            }
        }

        public sealed class Area44 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area43).IsClear; }
            }
        }

        public sealed class Area45 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area44).IsClear; }
            }
        }

        public sealed class Area46 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area45).IsClear; }
            }
        }

        public sealed class Area47 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area46).IsClear; }
            }
        }

        public sealed class Area48 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area47).IsClear; }
            }
        }

        /// <summary>
        /// Index 49 = 4 × 10 + 9, the bottom of the second column on page 4, at (240,220), labelled
        /// エリア 50.
        /// </summary>
        public sealed class Area49 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area48).IsClear; }
            }
        }

        /// <summary>
        /// The rule is unchanged past the midpoint: Area50 reads Area49's clear flag and nothing
        /// else.
        /// </summary>
        public sealed class Area50 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area49).IsClear; }
            }
        }

        public sealed class Area51 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area50).IsClear; }
            }
        }

        public sealed class Area52 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area51).IsClear; }
            }
        }

        public sealed class Area53 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area52).IsClear; }
            }
        }

        public sealed class Area54 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area53).IsClear; }
            }
        }

        /// <summary>
        /// Getters have no side effects, so reading this twice in one frame just makes two lookups
        /// that return the same flag unless a clear is recorded between them.
        /// </summary>
        public sealed class Area55 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area54).IsClear; }
            }
        }

        public sealed class Area56 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area55).IsClear; }
            }
        }

        public sealed class Area57 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area56).IsClear; }
            }
        }

        public sealed class Area58 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area57).IsClear; }
            }
        }

        public sealed class Area59 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area58).IsClear; }
            }
        }

        /// <summary>
        /// Reads Area59. As everywhere in this chain, a gap in earlier clears does not matter as
        /// long as Area59 itself is clear.
        /// </summary>
        public sealed class Area60 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area59).IsClear; }
            }
        }

        public sealed class Area61 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area60).IsClear; }
            }
        }

        public sealed class Area62 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area61).IsClear; }
            }
        }

        public sealed class Area63 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area62).IsClear; }
            }
        }

        public sealed class Area64 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area63).IsClear; }
            }
        }

        /// <summary>
        /// Opens after Area64. The label for this index would read エリア 66.
        /// </summary>
        public sealed class Area65 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area64).IsClear; }
            }
        }

        public sealed class Area66 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area65).IsClear; }
            }
        }

        public sealed class Area67 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area66).IsClear; }
            }
        }

        public sealed class Area68 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area67).IsClear; }
            }
        }

        public sealed class Area69 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area68).IsClear; }
            }
        }

        /// <summary>
        /// Reads Area69. Clearing Area69 flips this from false to true on the next read, without
        /// touching any other checker.
        /// </summary>
        public sealed class Area70 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area69).IsClear; }
            }
        }

        public sealed class Area71 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area70).IsClear; }
            }
        }

        public sealed class Area72 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area71).IsClear; }
            }
        }

        public sealed class Area73 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area72).IsClear; }
            }
        }

        public sealed class Area74 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area73).IsClear; }
            }
        }

        /// <summary>
        /// Depends on Area74 only. Resetting Area74's clear flag would make this report false
        /// again, even if Area75 itself was already cleared.
        /// </summary>
        public sealed class Area75 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area74).IsClear; }
            }
        }

        public sealed class Area76 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area75).IsClear; }
            }
        }

        public sealed class Area77 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area76).IsClear; }
            }
        }

        public sealed class Area78 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area77).IsClear; }
            }
        }

        public sealed class Area79 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area78).IsClear; }
            }
        }

        /// <summary>
        /// Reads Area79. Each checker is an empty sealed class, so creating one holds no data
        /// beyond its type.
        /// </summary>
        public sealed class Area80 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area79).IsClear; }
            }
        }

        public sealed class Area81 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area80).IsClear; }
            }
        }

        public sealed class Area82 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area81).IsClear; }
            }
        }

        public sealed class Area83 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area82).IsClear; }
            }
        }

        public sealed class Area84 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area83).IsClear; }
            }
        }

        /// <summary>
        /// Opens once Area84 is marked clear. The chain keeps the same step of one all the way to
        /// the end.
        /// </summary>
        public sealed class Area85 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area84).IsClear; }
            }
        }

        public sealed class Area86 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area85).IsClear; }
            }
        }

        public sealed class Area87 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area86).IsClear; }
            }
        }

        public sealed class Area88 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area87).IsClear; }
            }
        }

        public sealed class Area89 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area88).IsClear; }
            }
        }

        /// <summary>
        /// Reads Area89. Area90 through Area99 form the last group of ten in the chain.
        /// </summary>
        public sealed class Area90 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area89).IsClear; }
            }
        }

        public sealed class Area91 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area90).IsClear; }
            }
        }

        public sealed class Area92 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area91).IsClear; }
            }
        }

        public sealed class Area93 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area92).IsClear; }
            }
        }

        public sealed class Area94 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area93).IsClear; }
            }
        }

        /// <summary>
        /// Gated by Area94. Like the others, it never consults its own clear flag.
        /// </summary>
        public sealed class Area95 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area94).IsClear; }
            }
        }

        public sealed class Area96 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area95).IsClear; }
            }
        }

        public sealed class Area97 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area96).IsClear; }
            }
        }

        /// <summary>
        /// Reads Area97. Only Area99 checks this checker's area, Area98, for a clear.
        /// </summary>
        public sealed class Area98 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area97).IsClear; }
            }
        }

        /// <summary>
        /// Last checker in the chain. Nothing here reads Area99's own clear flag, so clearing it
        /// opens no further gate.
        /// </summary>
        public sealed class Area99 : StagePlayChecker
        {
            public override bool IsPlayCheck
            {
                get { return StageListEx.GetAtt(StageList.Area98).IsClear; }
            }
        }

    }
    #endregion
}
