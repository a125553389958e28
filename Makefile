SHELL := /bin/bash
# printf's \u escapes and mcs's reading of its arguments both need a UTF-8 locale.
export LC_ALL := C.UTF-8

MCS := mcs -sdk:4.8 -r:System.Windows.Forms -r:System.Drawing -r:System.Data
# StringDecoder opens the table under this name: ten Unicode space characters.
RESOURCE = -resource:src/StringTable.bin,"$$(printf '\u2008\u2007\u2001\u2006\u2003\u200A\u2005\u2007\u2003\u2007')"
SOURCES := $(wildcard src/*.cs)

build/Biorhythm.exe: $(SOURCES) src/StringTable.bin
	mkdir -p build
	$(MCS) -target:winexe -out:$@ $(RESOURCE) $(SOURCES)

build/Tests.dll: $(SOURCES) $(wildcard tests/*.cs) src/StringTable.bin
	mkdir -p build
	$(MCS) -target:library -pkg:nunit -out:$@ $(RESOURCE) $(SOURCES) tests/*.cs

test: build/Biorhythm.exe build/Tests.dll
	xvfb-run -a nunit-console -nologo -noresult build/Tests.dll

run: build/Biorhythm.exe
	mono build/Biorhythm.exe

clean:
	rm -rf build

.PHONY: test run clean
