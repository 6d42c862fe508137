/*
 * Models a game object that owns child actors, stored both in a list and in a name-to-actor
 * dictionary; the two indexers keep these collections in step as actors are added or replaced.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using Xeno.Core;

namespace QuantumEngine
{
	public class GameObj
	{
		string		 name;
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		string		   copyright;
		public string Copyright
		{
			get { return copyright; }
			set { copyright = value; }
		}

		string		 info;
		public string Info
		{
			get { return info; }
			set { info = value; }
		}

		GameObj		parent;
		public GameObj Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		XenoNode		nodeRoot;
		public XenoNode NodeRoot
		{
			get { return nodeRoot; }
			set { nodeRoot = value; }
		}

		QuestKind	kind;
		public QuestKind Kind
		{
			get { return kind; }
			set { kind = value; }
		}

		public List<GameObj>			   Actors = new List<GameObj>();
		public Dictionary<string, GameObj>  ActorsMap = new Dictionary<string, GameObj>();
		public GameObj()
		{
			this.Kind		 = QuestKind.Group;
			this.Name		 = "(Obj) New";
			this.Info		 = "";
			this.Copyright	= "(c)Northwind Games 2011";
			this.Parent	   = null;
		}
		public void AddActor(GameObj a)
		{
			// Passing Count makes the integer setter append: with 2 actors the new one lands at
			// index 2 and is mapped under its Name, displacing any actor already mapped under that
			// name.
			this[this.Actors.Count] = a;
		}
		public GameObj this[string name]
		{
			get 
			{
				// Throws KeyNotFoundException when nothing is mapped under name.
				return this.ActorsMap[name];
			}
			set 
			{
				// Dictionary.Add throws on a duplicate key, so an existing entry is removed first
				// and the new value replaces it, in the list as well.
				if (this.ActorsMap.ContainsKey(name))
				{
					if (this.ActorsMap[name] != value)
						this.Actors.Remove(this.ActorsMap[name]);
					this.ActorsMap.Remove(name);
				}
				
				// The key is the given name, not value.Name.
				this.ActorsMap.Add(name, value);
	   
				if(!this.Actors.Contains(value))
					this.Actors.Add(value);
			}
		}
		public GameObj this[int index]
		{
			get 
			{
				return this.Actors[index];
			}set 
			{
				if (index >= this.Actors.Count)
				{
					// Appending and then writing the same slot below leaves a single copy.
					this.Actors.Add(value);
				}
				else if (this.ActorsMap.ContainsKey(this.Actors[index].Name) && this.ActorsMap[this.Actors[index].Name] == this.Actors[index])
				{
					// The replaced actor's name no longer maps to it.
					this.ActorsMap.Remove(this.Actors[index].Name);
				}
				this.Actors[index] = value;

				// value must not be null, since its Name is read; a displaced actor keeps its
				// place in the list.
				if (this.ActorsMap.ContainsKey(value.Name))
				{
					this.ActorsMap.Remove(value.Name);
				}
				this.ActorsMap.Add(value.Name, value);
			}
		}
	}
}
