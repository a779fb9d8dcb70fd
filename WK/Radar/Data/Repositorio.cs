using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace WK.Radar.Data
{
	/// <summary>
	/// XML repository: one file per entity type per company (Pasta\Tipo.xml). Each read returns new
	/// objects; nothing is kept only in memory. On insert, a numeric Id of zero gets the highest
	/// saved Id plus one.
	/// </summary>
	public class Repositorio<T> where T : class
	{
		static readonly object trava = new object();
		readonly string arquivo;

		public Repositorio(AbreEmpresaResult empresa) : this(empresa.Pasta, typeof(T).Name) { }

		public Repositorio(string pasta, string nome)
		{
			arquivo = Path.Combine(pasta, nome + ".xml");
		}

		public List<T> Busca()
		{
			lock (trava)
			{
				if (!File.Exists(arquivo)) return new List<T>();
				using (FileStream fs = File.OpenRead(arquivo))
				{
					return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(fs);
				}
			}
		}

		public List<T> Busca(Predicate<T> filtro)
		{
			return Busca().FindAll(filtro);
		}

		public T Le(Predicate<T> filtro)
		{
			return Busca().Find(filtro);
		}

		public void GravaTodos(List<T> itens)
		{
			lock (trava)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
				string temp = arquivo + ".tmp";
				using (FileStream fs = File.Create(temp))
				{
					new XmlSerializer(typeof(List<T>)).Serialize(fs, itens);
				}
				if (File.Exists(arquivo)) File.Delete(arquivo);
				File.Move(temp, arquivo);
			}
		}

		/// <summary>
		/// Inserts (Id zero: gets a new Id) or replaces the item with the same Id.
		/// </summary>
		public void Grava(T item)
		{
			lock (trava)
			{
				PropertyInfo propId = typeof(T).GetProperty("Id");
				List<T> itens = Busca();
				long id = Convert.ToInt64(propId.GetValue(item, null));
				if (id == 0)
				{
					long maior = 0;
					foreach (T i in itens) maior = Math.Max(maior, Convert.ToInt64(propId.GetValue(i, null)));
					propId.SetValue(item, Convert.ChangeType(maior + 1, propId.PropertyType), null);
					itens.Add(item);
				}
				else
				{
					int idx = itens.FindIndex(i => Convert.ToInt64(propId.GetValue(i, null)) == id);
					if (idx == -1) itens.Add(item); else itens[idx] = item;
				}
				GravaTodos(itens);
			}
		}

		public int Exclui(Predicate<T> filtro)
		{
			lock (trava)
			{
				List<T> itens = Busca();
				int n = itens.RemoveAll(filtro);
				GravaTodos(itens);
				return n;
			}
		}
	}
}
