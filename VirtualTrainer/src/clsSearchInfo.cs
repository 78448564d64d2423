/*
 * Holds one search's settings. New instances start with empty text and lookIn, no case matching,
 * searching down, matching any part of a field.
 */
using System;

namespace VirtualTrainer
{
	public class clsSearchInfo
	{
		public string searchString;
		public string lookIn;
		public Boolean matchCase = false;
		public SearchDirectionEnum searchDirection;
		public SearchContentEnum searchContent;
		
		public clsSearchInfo()
		{
			searchContent = SearchContentEnum.AnyPartOfField;
			lookIn = "";
			matchCase = false;
			searchDirection = SearchDirectionEnum.Down;
			searchString = "";
		}
	}
}
