namespace PersonalAccount { }
