namespace PersonalAccStringLists { }
