/*
 * Project state stored as XML. ProjectLocation is excluded from serialization, so it has to be set
 * after loading.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DormeMex.Models;

namespace DormeMex
{
	[System.Serializable]
	public class ProjectStateObject
	{
		public string ProjectName { get; set; }

		[XmlIgnoreAttribute]
		public string ProjectLocation { get; set; }

		public int ImageCounter { get; set; }
		public List<string> ImageItemsPath { get; set; }

		public List<string> GetImageItemsPath()
		{
			if (ImageItemsPath == null) { return ImageItemsPath; }
			// Keeps only each stored file name and moves it under
			// ProjectLocation\ImagesFolderName: a stored "old\img\a.png" becomes
			// "<location>\<ImagesFolderName>\a.png".
			return ImageItemsPath.Select(p => string.Format("{0}\\{1}\\{2}", ProjectLocation, Constants.ImagesFolderName, Path.GetFileName(p))).ToList();
		}

		private ScriptOptions scriptDetails;
		public ScriptOptions ScriptDetails
		{
			get
			{
				// Created on first read, so callers never get null.
				if (scriptDetails == null)
				{
					scriptDetails = new ScriptOptions();
				}
				return scriptDetails;
			}
			set
			{
				scriptDetails = value;
			}
		}
	}
}
