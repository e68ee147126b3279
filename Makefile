export FUSION_ROOT=scratch

all:
	gcc -shared -fPIC -o libfusion.so stubs/fusion.c
	mcs -r:Microsoft.VisualC -out:example.exe src/*.cs example/*.cs

test: all
	mkdir -p scratch/gac/A/1__t scratch/gac/A/2__t scratch/zap/B/1_de_t
	mono example.exe GAC,ZAP | grep -x 'assemblies: 3'
	! mono example.exe DOWNLOAD >scratch/out
	grep 0x80070003 scratch/out
