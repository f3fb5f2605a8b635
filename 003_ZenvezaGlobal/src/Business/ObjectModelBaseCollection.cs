using System;

namespace Zenveza.Global.Business
{
	/// <summary>
	/// Colección de ObjectModelBase
	/// </summary>
	[Serializable()]
	public class ObjectModelBaseCollection : Common.CollectionWithEvents
	{
		/// <summary>
		/// Insertar un ObjectModelBase
		/// </summary>
		/// <param name="model">ObjectModelBase a agregar</param>
        /// <returns>Posición donde se agrego el ObjectModelBase</returns>
		public virtual int Add( ObjectModelBase model )
		{
			return this.List.Add( model );
		}
		/// <summary>
		/// Insertar un rango de elementos
		/// </summary>
		public virtual void AddRange( params ObjectModelBase[] models )
		{
			// A null array throws here; an empty call adds nothing.
			foreach( ObjectModelBase m in models )
			{
				// Each item goes through Add rather than List directly, so an override of Add in a
				// derived collection also applies to ranges.
				this.Add( m );
			}
		}
		/// <summary>
		/// Insertar un rango de elementos
		/// </summary>
		public virtual void AddRange(ObjectModelBaseCollection models)
		{
			foreach( ObjectModelBase m in models )
			{
				this.Add( m );
			}
		}

		/// <summary>
		/// Determina si el ObjectModelBase se encuentra en la lista
		/// </summary>
		/// <param name="model">Elemento a buscar</param>
		public virtual bool Contains( ObjectModelBase model )
		{
			return this.List.Contains( model );
		}

		/// <summary>
		/// Remover un ObjectModelBase
		/// </summary>
		/// <param name="model">Elemento a remover</param>
		public virtual void Remove( ObjectModelBase model )
		{
			this.List.Remove( model );
		}


		/// <summary>
		/// Tipo de Elemento
		/// </summary>
		public override Type StrongType
		{
			// Derived collections report this base type unless they override StrongType
			// themselves.
			get { return typeof( ObjectModelBase ); }
		}
	}
}
