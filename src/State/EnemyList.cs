/*
 * Lists the enemy kinds. Each member carries an attribute naming an EnemyCreator for the
 * EnemyState nested class with the same number, and EnemyListEx turns these into creators once, in
 * member order. Members have implicit values 0 to 59. These values serve as indexes into the
 * lookup array and, plus one, as enemy numbers in stage files, so inserting or reordering members
 * changes which enemy every later number spawns.
 */
namespace MiniShooting3.Game.State {
    /// <summary>
    /// 敵のリストです。
    /// </summary>
    internal enum EnemyList {
#pragma warning disable CS1591

        /// <summary>
        /// No1 has value 0, so a stage file line with enemy number 1 spawns EnemyState.Enemy1.
        /// </summary>
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy1>))]
        No1,
        /// <summary>
        /// EnemyListEx's array is a static readonly field, so a failure while building any of these
        /// creators, such as a type that does not implement IEnemyCreator&lt;EnemyState&gt;,
        /// surfaces on the first GetAtt call.
        /// </summary>
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy2>))]
        No2,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy3>))]
        No3,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy4>))]
        No4,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy5>))]
        No5,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy6>))]
        No6,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy7>))]
        No7,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy8>))]
        No8,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy9>))]
        No9,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy10>))]
        No10,
        /// <summary>
        /// Type arguments must derive from EnemyState and have a parameterless constructor, as
        /// EnemyCreator's constraint requires; the compiler checks this.
        /// </summary>
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy11>))]
        No11,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy12>))]
        No12,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy13>))]
        No13,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy14>))]
        No14,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy15>))]
        No15,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy16>))]
        No16,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy17>))]
        No17,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy18>))]
        No18,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy19>))]
        No19,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy20>))]
        No20,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy21>))]
        No21,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy22>))]
        No22,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy23>))]
        No23,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy24>))]
        No24,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy25>))]
        No25,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy26>))]
        No26,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy27>))]
        No27,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy28>))]
        No28,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy29>))]
        No29,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy30>))]
        No30,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy31>))]
        No31,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy32>))]
        No32,
        /// <summary>
        /// Each creator is made once, when the lookup array is built, and each Create call on it
        /// returns a new enemy instance.
        /// </summary>
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy33>))]
        No33,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy34>))]
        No34,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy35>))]
        No35,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy36>))]
        No36,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy37>))]
        No37,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy38>))]
        No38,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy39>))]
        No39,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy40>))]
        No40,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy41>))]
        No41,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy42>))]
        No42,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy43>))]
        No43,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy44>))]
        No44,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy45>))]
        No45,
        /// <summary>
        /// The typeof argument is a closed generic type, so Activator can instantiate it directly
        /// when the attribute is read.
        /// </summary>
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy46>))]
        No46,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy47>))]
        No47,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy48>))]
        No48,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy49>))]
        No49,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy50>))]
        No50,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy51>))]
        No51,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy52>))]
        No52,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy53>))]
        No53,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy54>))]
        No54,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy55>))]
        No55,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy56>))]
        No56,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy57>))]
        No57,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy58>))]
        No58,
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy59>))]
        No59,
        /// <summary>
        /// No60 has value 59, the last one. A stage file enemy number of 61 or more gives a value
        /// past the end of the lookup array, so GetAtt throws, and 0 gives -1, which throws
        /// likewise.
        /// </summary>
        [EnemyListAttribute(typeof(EnemyCreator<EnemyState.Enemy60>))]
        No60,

#pragma warning restore CS1591
    }
}
