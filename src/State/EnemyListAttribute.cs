/*
 * Gives each EnemyList value a creator object built once from the attribute's type, so each Create
 * call returns a new enemy of that kind.
 */
using System;

namespace MiniShooting3.Game.State
{
	static class EnemyListEx
	{
		public static EnemyListAttribute GetAtt(this EnemyList ex)
		{
			return ary [(int)ex];
		}

		static readonly EnemyListAttribute[] ary = AttributeLoader.FromEnumAll<EnemyList, EnemyListAttribute> ();
	}

	sealed class EnemyListAttribute : Attribute
	{
		public readonly IEnemyCreator<EnemyState> Creator;
		public EnemyListAttribute(Type creatorType)
		{
			// Runs when the attribute is read, here once per member as EnemyListEx's array is
			// built.
			Creator = (IEnemyCreator<EnemyState>)Activator.CreateInstance (creatorType);
		}

		public EnemyState Create()
		{
			return Creator.Create ();
		}
	}
	sealed class EnemyCreator<T> : IEnemyCreator<T> where T : EnemyState,new()
	{
		public T Create()
		{
			return Activator.CreateInstance<T>();
		}
	}
}
