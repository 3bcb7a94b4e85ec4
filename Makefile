MCS = mcs -pkg:glib-sharp-2.0

AppIndicator.dll: src/*.cs
	$(MCS) -target:library -out:$@ src/*.cs

Tests.exe: src/*.cs tests/Tests.cs
	$(MCS) -out:$@ src/*.cs tests/Tests.cs
	cp AppIndicator.dll.config $@.config

check: AppIndicator.dll Tests.exe
	mono Tests.exe

clean:
	rm -f AppIndicator.dll *.exe *.exe.config

.PHONY: check clean
